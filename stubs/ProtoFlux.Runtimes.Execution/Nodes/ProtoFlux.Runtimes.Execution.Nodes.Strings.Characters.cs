// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters
{
	public partial class Backspace : global::ProtoFlux.Core.INode { }
	public partial class Bell : global::ProtoFlux.Core.INode { }
	public partial class CarriageReturn : global::ProtoFlux.Core.INode { }
	public partial class ConcatenateChars : global::ProtoFlux.Core.INode { }
	public partial class IsSurrogate : global::ProtoFlux.Core.INode { }
	public partial class IsSymbol : global::ProtoFlux.Core.INode { }
	public partial class IsUpper : global::ProtoFlux.Core.INode { }
	public partial class IsWhiteSpace : global::ProtoFlux.Core.INode { }
	public partial class NewLine : global::ProtoFlux.Core.INode { }
	public partial class Space : global::ProtoFlux.Core.INode { }
	public partial class StringToUTF32 : global::ProtoFlux.Core.INode { }
	public partial class SurrogatePairToUTF32 : global::ProtoFlux.Core.INode { }
	public partial class Tab : global::ProtoFlux.Core.INode { }
	public partial class ToLower : global::ProtoFlux.Core.INode { }
	public partial class ToUTF16 : global::ProtoFlux.Core.INode { }
	public partial class ToUpper : global::ProtoFlux.Core.INode { }
	public partial class VerticalTab : global::ProtoFlux.Core.INode { }
	public partial class CharacterClassifier : global::ProtoFlux.Core.INode { }
}
