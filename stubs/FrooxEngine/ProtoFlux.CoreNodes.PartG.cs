// Stand-in runtime nodes of FrooxEngine.ProtoFlux.CoreNodes (the engine's runtime proxy nodes, FrooxEngine core, not in this
// repository) that the async proxy bindings of part G name and that the generated list lacks. Plain nodes, as there.
namespace FrooxEngine.ProtoFlux.CoreNodes
{
	public partial class AsyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
}
