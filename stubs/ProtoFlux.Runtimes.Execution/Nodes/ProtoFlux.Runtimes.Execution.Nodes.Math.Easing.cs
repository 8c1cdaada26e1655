// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Easing, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Easing
{
	public partial class EaseInBounceDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInBounceFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInCircularDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInCircularFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInCubicDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInCubicFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInElasticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInElasticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInExponentialDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInExponentialFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutBounceDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutBounceFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutCircularDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutCircularFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutCubicDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutCubicFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutElasticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutElasticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutExponentialDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutExponentialFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuadraticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuadraticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuarticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuarticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuinticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutQuinticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutReboundDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutReboundFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutSineDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInOutSineFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuadraticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuadraticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuarticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuarticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuinticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInQuinticFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInReboundDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInReboundFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseInSineDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseInSineFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseOutBounceDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseOutBounceFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseOutCircularDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseOutCircularFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseOutCubicDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseOutCubicFloat : global::ProtoFlux.Core.INode { }
	public partial class EaseOutElasticDouble : global::ProtoFlux.Core.INode { }
	public partial class EaseOutElasticFloat : global::ProtoFlux.Core.INode { }
}
