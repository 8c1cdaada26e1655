// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Actions, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Actions
{
	public partial class AsyncDynamicImpulseReceiver : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseReceiverWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseReceiverWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseTrigger : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseTriggerWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseTriggerWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseReceiver : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseReceiverWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseReceiverWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseTrigger : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseTriggerWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseTriggerWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnFalse : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalFalse : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalFalse<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalObjectChange<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalObjectChange<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalTrue : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalTrue<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalValueChange<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalValueChange<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class FireOnObjectValueChange<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnRefChange<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireOnTrue : global::ProtoFlux.Core.INode { }
	public partial class FireOnTypeChange : global::ProtoFlux.Core.INode { }
	public partial class FireOnValueChange<T0> : global::ProtoFlux.Core.INode { }
	public partial class FireWhileTrue : global::ProtoFlux.Core.INode { }
	public partial class LocalFireWhileTrue : global::ProtoFlux.Core.INode { }
	public partial class LocalImpulseTimeoutSeconds : global::ProtoFlux.Core.INode { }
	public partial class LocalImpulseTimeoutTimeSpan : global::ProtoFlux.Core.INode { }
	public partial class LocalLeakyImpulseBucket : global::ProtoFlux.Core.INode { }
	public partial class LocalUpdate : global::ProtoFlux.Core.INode { }
	public partial class OnePerFrame : global::ProtoFlux.Core.INode { }
	public partial class PulseRandom : global::ProtoFlux.Core.INode { }
	public partial class SecondsTimer : global::ProtoFlux.Core.INode { }
	public partial class Update : global::ProtoFlux.Core.INode { }
	public partial class UpdatesTimer : global::ProtoFlux.Core.INode { }
	public partial class ValueDecrement<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueDecrement<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueIncrement<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIncrement<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectDecrement<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectDecrement<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectIncrement<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueIndirectIncrement<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncDynamicImpulseTriggerBase : global::ProtoFlux.Core.INode { }
	public partial class DecrementBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class DynamicImpulseTriggerBase : global::ProtoFlux.Core.INode { }
	public partial class FireOnChange<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class FireOnLocalBool<T0> : global::ProtoFlux.Core.INode { }
	public partial class IncrementBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class LocalImpulseTimeout : global::ProtoFlux.Core.INode { }
	public partial class ObjectFunctionUpdateBase<T0> : global::ProtoFlux.Core.INode { }
	public partial class UpdateBase : global::ProtoFlux.Core.INode { }
	public partial class UserUpdateBase : global::ProtoFlux.Core.INode { }
	public partial class ValueFunctionUpdateBase<T0> : global::ProtoFlux.Core.INode { }
}
