// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
	public partial class ReadObjectCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadValueCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteObjectCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteValueCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class CloudVariableRequest<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteCloudVariable<T0> : global::ProtoFlux.Core.INode { }
}
