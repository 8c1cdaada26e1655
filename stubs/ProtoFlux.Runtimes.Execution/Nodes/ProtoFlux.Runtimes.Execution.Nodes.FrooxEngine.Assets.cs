// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets
{
	public partial class AssetLoadProgress<T0> : global::ProtoFlux.Core.INode { }
	public partial class AttachAudioClip : global::ProtoFlux.Core.INode { }
	public partial class AttachMesh : global::ProtoFlux.Core.INode { }
	public partial class AttachSprite : global::ProtoFlux.Core.INode { }
	public partial class AttachTexture2D : global::ProtoFlux.Core.INode { }
	public partial class BakeMeshes : global::ProtoFlux.Core.INode { }
	public partial class FindAnimationTrackIndex : global::ProtoFlux.Core.INode { }
	public partial class FormatLocaleString : global::ProtoFlux.Core.INode { }
	public partial class GetAsset<T0> : global::ProtoFlux.Core.INode { }
	public partial class GetTexture2D_Pixel : global::ProtoFlux.Core.INode { }
	public partial class GetTexture3D_Pixel : global::ProtoFlux.Core.INode { }
	public partial class LocaleMessageCount : global::ProtoFlux.Core.INode { }
	public partial class SampleObjectAnimationTrack<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleTexture2D_UV : global::ProtoFlux.Core.INode { }
	public partial class SampleTexture3D_UVW : global::ProtoFlux.Core.INode { }
	public partial class SampleValueAnimationTrack<T0> : global::ProtoFlux.Core.INode { }
	public partial class Texture2D_Format : global::ProtoFlux.Core.INode { }
	public partial class Texture3D_Format : global::ProtoFlux.Core.INode { }
	public partial class AttachAsset<T0> : global::ProtoFlux.Core.INode { }
}
