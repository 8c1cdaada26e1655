// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Actions, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; they are the node types that part D's abstract binding bases report.
namespace ProtoFlux.Runtimes.Execution.Nodes.Actions
{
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
