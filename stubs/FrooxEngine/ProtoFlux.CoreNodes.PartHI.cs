// Stand-in runtime nodes of FrooxEngine.ProtoFlux.CoreNodes that the core-node bindings name and
// ProtoFlux.CoreNodes.cs lacks (engine runtime proxy nodes, not in this repository).
namespace FrooxEngine.ProtoFlux.CoreNodes
{
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
}
