// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots
{
	public partial class Children : global::ProtoFlux.Core.INode { }
	public partial class ChildrenCount : global::ProtoFlux.Core.INode { }
	public partial class DestroySlot : global::ProtoFlux.Core.INode { }
	public partial class DestroySlotChildren : global::ProtoFlux.Core.INode { }
	public partial class DuplicateSlot : global::ProtoFlux.Core.INode { }
	public partial class FindChildByName : global::ProtoFlux.Core.INode { }
	public partial class FindChildByTag : global::ProtoFlux.Core.INode { }
	public partial class FindParentByName : global::ProtoFlux.Core.INode { }
	public partial class FindParentByTag : global::ProtoFlux.Core.INode { }
	public partial class GetActiveUser : global::ProtoFlux.Core.INode { }
	public partial class GetActiveUserRoot : global::ProtoFlux.Core.INode { }
	public partial class GetActiveUserSelf : global::ProtoFlux.Core.INode { }
	public partial class GetChild : global::ProtoFlux.Core.INode { }
	public partial class GetObjectRoot : global::ProtoFlux.Core.INode { }
	public partial class GetParentSlot : global::ProtoFlux.Core.INode { }
	public partial class GetSlot : global::ProtoFlux.Core.INode { }
	public partial class GetSlotActive : global::ProtoFlux.Core.INode { }
	public partial class GetSlotActiveSelf : global::ProtoFlux.Core.INode { }
	public partial class GetSlotName : global::ProtoFlux.Core.INode { }
	public partial class GetSlotOrderOffset : global::ProtoFlux.Core.INode { }
	public partial class GetSlotPersistent : global::ProtoFlux.Core.INode { }
	public partial class GetSlotPersistentSelf : global::ProtoFlux.Core.INode { }
	public partial class GetTag : global::ProtoFlux.Core.INode { }
	public partial class OnLoaded : global::ProtoFlux.Core.INode { }
	public partial class OnPackageImported : global::ProtoFlux.Core.INode { }
	public partial class OnPaste : global::ProtoFlux.Core.INode { }
	public partial class OnSaving : global::ProtoFlux.Core.INode { }
	public partial class OnStart : global::ProtoFlux.Core.INode { }
	public partial class RootSlot : global::ProtoFlux.Core.INode { }
	public partial class SetChildIndex : global::ProtoFlux.Core.INode { }
	public partial class SetParent : global::ProtoFlux.Core.INode { }
	public partial class SetSlotActiveSelf : global::ProtoFlux.Core.INode { }
	public partial class SetSlotName : global::ProtoFlux.Core.INode { }
	public partial class SetSlotOrderOffset : global::ProtoFlux.Core.INode { }
	public partial class SetSlotPersistentSelf : global::ProtoFlux.Core.INode { }
	public partial class SetTag : global::ProtoFlux.Core.INode { }
	public partial class SlotChildrenEvents : global::ProtoFlux.Core.INode { }
}
