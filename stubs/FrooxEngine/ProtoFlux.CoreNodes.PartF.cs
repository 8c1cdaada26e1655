// Stand-in runtime proxy nodes of FrooxEngine.ProtoFlux.CoreNodes (engine runtime, not in this repository)
// that the sync proxy bindings name with an arity the generated file lacks.
namespace FrooxEngine.ProtoFlux.CoreNodes
{
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
}
