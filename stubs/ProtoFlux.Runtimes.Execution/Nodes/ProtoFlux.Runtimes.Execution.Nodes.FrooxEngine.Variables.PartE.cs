// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
	public partial class ClearDynamicVariablesBase : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableAction : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableInput<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableInputWithEvents<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteOrCreateDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
}
