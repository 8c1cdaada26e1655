// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public partial class AsyncCallRelay : global::ProtoFlux.Core.INode { }
	public partial class AsyncFor : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachWithIndexObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachWithIndexValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncRangeLoopInt : global::ProtoFlux.Core.INode { }
	public partial class AsyncSequence : global::ProtoFlux.Core.INode { }
	public partial class AsyncWhile : global::ProtoFlux.Core.INode { }
	public partial class Box<T0> : global::ProtoFlux.Core.INode { }
	public partial class CallRelay : global::ProtoFlux.Core.INode { }
	public partial class ContinuationRelay : global::ProtoFlux.Core.INode { }
	public partial class ContinuouslyChangingObjectRelay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ContinuouslyChangingValueRelay<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayWithValueSecondsDouble<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayWithValueSecondsFloat<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayWithValueSecondsInt<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayWithValueTimeSpan<T0> : global::ProtoFlux.Core.INode { }
	public partial class ExternalAsyncCall<T0> : global::ProtoFlux.Core.INode { }
	public partial class ExternalCall<T0> : global::ProtoFlux.Core.INode { }
	public partial class ExternalImpulseDisplay : global::ProtoFlux.Core.INode { }
	public partial class ExternalImpulseDisplay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ExternalObjectDisplay<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ExternalObjectInput<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ExternalObjectInputWithFilter<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ExternalValueDisplay<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ExternalValueInput<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ExternalValueInputWithFilter<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class For : global::ProtoFlux.Core.INode { }
	public partial class ForEachObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEachValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEachWithIndexObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEachWithIndexValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GenericValueDisplay<T0> : global::ProtoFlux.Core.INode { }
	public partial class GetType : global::ProtoFlux.Core.INode { }
	public partial class GlobalToObjectOutput<T0> : global::ProtoFlux.Core.INode { }
	public partial class GlobalToValueOutput<T0> : global::ProtoFlux.Core.INode { }
	public partial class If : global::ProtoFlux.Core.INode { }
	public partial class ImpulseDemultiplexer : global::ProtoFlux.Core.INode { }
	public partial class ImpulseMultiplexer : global::ProtoFlux.Core.INode { }
	public partial class IsNull<T0> : global::ProtoFlux.Core.INode { }
	public partial class Link : global::ProtoFlux.Core.INode { }
	public partial class LocalObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class LocalValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class MultiNullCoalesce<T0> : global::ProtoFlux.Core.INode { }
	public partial class NotNull<T0> : global::ProtoFlux.Core.INode { }
	public partial class NullCoalesce<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectConditional<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectConstant<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectDemultiplex<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectDisplay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectEquals<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectEvaluationPoint<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectIndirectWrite<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectIndirectWrite<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ObjectIndirectWriteLatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectIndirectWriteLatch<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ObjectMultiplex<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectNotEquals<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectRelay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectWrite<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectWrite<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ObjectWriteLatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectWriteLatch<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class PackNullable<T0> : global::ProtoFlux.Core.INode { }
	public partial class RangeLoopInt : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyForEachWithIndexObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyForEachWithIndexValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReferenceToOutput<T0> : global::ProtoFlux.Core.INode { }
	public partial class Sequence : global::ProtoFlux.Core.INode { }
	public partial class StoredObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class StoredValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class Unbox<T0> : global::ProtoFlux.Core.INode { }
	public partial class UnpackNullable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueConditional<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueConstant<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueDemultiplex<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueDisplay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueEquals<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueEvaluationPoint<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectWrite<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectWrite<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectWriteLatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectWriteLatch<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueMultiplex<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueNotEquals<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueRelay<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueWrite<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueWrite<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueWriteLatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueWriteLatch<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class While : global::ProtoFlux.Core.INode { }
	public partial class WriteObjectToGlobal<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class WriteValueToGlobal<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class DelayTimeWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEach<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEach<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class WriteBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class WriteLatchBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
}
