// Stand-in for the engine's execution context and proxy types in FrooxEngine.ProtoFlux
// (FrooxEngine core, not in this repository).
namespace FrooxEngine.ProtoFlux
{
	public partial class FrooxEngineContext : global::ProtoFlux.Runtimes.Execution.ExtendedExecutionContext<FrooxEngineContext>
	{
		public World World { get; set; }
	}

	public partial interface IProtoFluxEngineProxyNode : IProtoFluxNode
	{
	}

	public partial class ProtoFluxEngineProxy : Component
	{
	}
}
