// Stand-in runtime nodes of FrooxEngine.ProtoFlux.CoreNodes, from the engine's runtime proxy nodes (FrooxEngine core), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace FrooxEngine.ProtoFlux.CoreNodes
{
	public partial class AsyncMethodProxy : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxyA<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxyA<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxyA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxyB<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxyB<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0008<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0009<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000A<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000C<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000D<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000E<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000F<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0010<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0011<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0012<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0013<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0014<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0015<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0016<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0017<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0018<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0019<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0060<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncMixedValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0003<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0003<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxyValueFirst<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class ElementSource<T0> : global::ProtoFlux.Core.INode { }
	public partial class FieldAsVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectFieldDrive<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectFieldHook<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class ObjectValueSource<T0> : global::ProtoFlux.Core.INode { }
	public partial class PlaybackDrive : global::ProtoFlux.Core.INode { }
	public partial class ReferenceAsVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReferenceDrive<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReferenceInterfaceAsVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReferenceSource<T0> : global::ProtoFlux.Core.INode { }
	public partial class SlotRefSource : global::ProtoFlux.Core.INode { }
	public partial class SlotSource : global::ProtoFlux.Core.INode { }
	public partial class SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxyOOOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxyOVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxyVOOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0004<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0004<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0008<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0009<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000A<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000B<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000E<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000F<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0010<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0011<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0012<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0013<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0014<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0015<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0016<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0017<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0018<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0019<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0032<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0060<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0004<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxyObjectArgs<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxyWithObjectArg<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxyWithObjectArg<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0002<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0002<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0068<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0087<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00B9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class UserRefAsVariable : global::ProtoFlux.Core.INode { }
	public partial class UserRefSource : global::ProtoFlux.Core.INode { }
	public partial class ValueFieldDrive<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueFieldHook<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueSource<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4> : global::ProtoFlux.Core.INode { }
	public partial class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5> : global::ProtoFlux.Core.INode { }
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
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, T8> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6> : global::ProtoFlux.Core.INode { }
	public partial class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : global::ProtoFlux.Core.INode { }
}
