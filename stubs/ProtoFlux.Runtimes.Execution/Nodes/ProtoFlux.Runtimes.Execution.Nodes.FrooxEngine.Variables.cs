// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
	public partial class ClearDynamicVariables : global::ProtoFlux.Core.INode { }
	public partial class ClearDynamicVariablesOfType<T0> : global::ProtoFlux.Core.INode { }
	public partial class CreateDynamicObjectVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class CreateDynamicValueVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class DataModelBooleanToggle : global::ProtoFlux.Core.INode { }
	public partial class DataModelObjectAssetRefStore<T0> : global::ProtoFlux.Core.INode { }
	public partial class DataModelObjectFieldStore<T0> : global::ProtoFlux.Core.INode { }
	public partial class DataModelObjectRefStore<T0> : global::ProtoFlux.Core.INode { }
	public partial class DataModelTypeStore : global::ProtoFlux.Core.INode { }
	public partial class DataModelUserRefStore : global::ProtoFlux.Core.INode { }
	public partial class DataModelValueFieldStore<T0> : global::ProtoFlux.Core.INode { }
	public partial class DeleteDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableObjectInput<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableObjectInputWithEvents<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableValueInput<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableValueInputWithEvents<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadDynamicObjectVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadDynamicValueVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleBooleanSpatialVariable : global::ProtoFlux.Core.INode { }
	public partial class SampleMinMaxSpatialVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleNumericSpatialVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleObjectSpatialVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleSpatialVariablePartialDerivative<T0> : global::ProtoFlux.Core.INode { }
	public partial class SampleValueSpatialVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteDynamicObjectVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteDynamicValueVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteOrCreateDynamicObjectVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteOrCreateDynamicValueVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ClearDynamicVariablesBase : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableAction : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableInput<T0> : global::ProtoFlux.Core.INode { }
	public partial class DynamicVariableInputWithEvents<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteOrCreateDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class CreateDynamicVariable<T0> : global::ProtoFlux.Core.INode { }
}
