// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions
{
	public partial class AngularVelocityDelta_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class AngularVelocityDelta_floatQ : global::ProtoFlux.Core.INode { }
	public partial class AxisAngle_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class AxisAngle_floatQ : global::ProtoFlux.Core.INode { }
	public partial class EulerAngles_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class EulerAngles_floatQ : global::ProtoFlux.Core.INode { }
	public partial class FromEuler_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class FromEuler_floatQ : global::ProtoFlux.Core.INode { }
	public partial class FromToRotation_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class FromToRotation_floatQ : global::ProtoFlux.Core.INode { }
	public partial class InverseRotation_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class InverseRotation_floatQ : global::ProtoFlux.Core.INode { }
	public partial class Lerp_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class Lerp_floatQ : global::ProtoFlux.Core.INode { }
	public partial class LookRotation_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class LookRotation_floatQ : global::ProtoFlux.Core.INode { }
	public partial class MultiLerp_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class MultiLerp_floatQ : global::ProtoFlux.Core.INode { }
	public partial class MultiSlerp_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class MultiSlerp_floatQ : global::ProtoFlux.Core.INode { }
	public partial class Pow_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class Pow_floatQ : global::ProtoFlux.Core.INode { }
	public partial class SlerpUnclamped_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class SlerpUnclamped_floatQ : global::ProtoFlux.Core.INode { }
	public partial class Slerp_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class Slerp_floatQ : global::ProtoFlux.Core.INode { }
	public partial class ToAxisAngle_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class ToAxisAngle_floatQ : global::ProtoFlux.Core.INode { }
}
