// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
	public partial class CloudVariableRequest<T0> : global::ProtoFlux.Core.INode { }
	public partial class ReadCloudVariable<T0> : global::ProtoFlux.Core.INode { }
	public partial class WriteCloudVariable<T0> : global::ProtoFlux.Core.INode { }
}
