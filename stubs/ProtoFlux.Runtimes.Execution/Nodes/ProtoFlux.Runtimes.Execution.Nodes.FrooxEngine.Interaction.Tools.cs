// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools
{
	public partial class DequipTool : global::ProtoFlux.Core.INode { }
	public partial class EquipTool : global::ProtoFlux.Core.INode { }
	public partial class GetRawDataToolHit : global::ProtoFlux.Core.INode { }
	public partial class GetTool : global::ProtoFlux.Core.INode { }
	public partial class HasTool : global::ProtoFlux.Core.INode { }
	public partial class IsToolEquipped : global::ProtoFlux.Core.INode { }
	public partial class IsToolInUse : global::ProtoFlux.Core.INode { }
}
