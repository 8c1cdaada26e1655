// Stand-in for value types of the visual-scripting runtime's math nodes
// (ProtoFlux.Runtimes.Execution.Nodes.Math, not in this repository): the tangent points that the
// cubic and Bezier interpolation nodes take, as plain data.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math
{
	public partial struct TangentPointFloat { }
	public partial struct TangentPointFloat2 { }
	public partial struct TangentPointFloat3 { }
	public partial struct TangentPointFloat4 { }
	public partial struct TangentPointDouble { }
	public partial struct TangentPointDouble2 { }
	public partial struct TangentPointDouble3 { }
	public partial struct TangentPointDouble4 { }
	public partial struct TangentPointColor { }
	public partial struct TangentPointColorX { }
}
