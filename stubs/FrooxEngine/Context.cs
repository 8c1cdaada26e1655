// Stand-in for the engine's execution context and proxy types in FrooxEngine.ProtoFlux
// (FrooxEngine core, not in this repository).
namespace FrooxEngine.ProtoFlux
{
	public class FrooxEngineContext : global::ProtoFlux.Runtimes.Execution.ExtendedExecutionContext<FrooxEngineContext>
	{
		public World World { get; set; }
	}

	public interface IProtoFluxEngineProxyNode : IProtoFluxNode
	{
	}

	public class ProtoFluxEngineProxy : Component
	{
	}
}
