// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time
{
	public partial class DeltaTime : global::ProtoFlux.Core.INode { }
	public partial class ElapsedTimeDouble : global::ProtoFlux.Core.INode { }
	public partial class ElapsedTimeFloat : global::ProtoFlux.Core.INode { }
	public partial class ElapsedTimeTimeSpan : global::ProtoFlux.Core.INode { }
	public partial class InvertedDeltaTime : global::ProtoFlux.Core.INode { }
	public partial class InvertedRawDeltaTime : global::ProtoFlux.Core.INode { }
	public partial class InvertedSmoothDeltaTime : global::ProtoFlux.Core.INode { }
	public partial class RawDeltaTime : global::ProtoFlux.Core.INode { }
	public partial class SmoothDeltaTime : global::ProtoFlux.Core.INode { }
	public partial class Stopwatch : global::ProtoFlux.Core.INode { }
	public partial class WorldTime10Float : global::ProtoFlux.Core.INode { }
	public partial class WorldTime2Float : global::ProtoFlux.Core.INode { }
	public partial class WorldTimeDouble : global::ProtoFlux.Core.INode { }
	public partial class WorldTimeFloat : global::ProtoFlux.Core.INode { }
	public partial class WorldTimeHalfFloat : global::ProtoFlux.Core.INode { }
	public partial class WorldTimeTenthFloat : global::ProtoFlux.Core.INode { }
	public partial class ElapsedTime<T0> : global::ProtoFlux.Core.INode { }
}
