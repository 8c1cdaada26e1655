/*
 * Connects an editor-side component to the runtime ClosestPointOnSphericalSectorSurface node. Five
 * SyncRef inputs (Center, Direction, Radius, Angle, Point) link to other nodes' value outputs, and
 * ClosestPoint and IsPointInside are its two outputs. TypedNodeInstance holds the runtime node:
 * Instantiate creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance
 * releases it. Input and output lookups pass a shared index through the base class first.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class ClosestPointOnSphericalSectorSurface : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<float3>> Center;

	public SyncRef<INodeValueOutput<float3>> Direction;

	public SyncRef<INodeValueOutput<float>> Radius;

	public SyncRef<INodeValueOutput<float>> Angle;

	public SyncRef<INodeValueOutput<float3>> Point;

	public NodeValueOutput<float3> ClosestPoint;

	public NodeValueOutput<bool> IsPointInside;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling this again without ClearInstance throws, so the component never swaps its node
		// silently through this path.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface();
		TypedNodeInstance = node;
		// If N does not fit, the `as` cast gives the caller null, but the node stays stored in
		// TypedNodeInstance.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A match replaces any current instance. A mismatch throws and leaves the current one in
		// place.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnSphericalSectorSurface));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This must stay equal to the five input cases below, and the output count to the two output
	// cases.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inputs owned by the base class come first. The index left after that call picks from
		// this class's slots.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Center;
		case 1:
			return Direction;
		case 2:
			return Radius;
		case 3:
			return Angle;
		case 4:
			return Point;
		default:
			// An index beyond slot 4 is lowered by five so counting can go on past this class. For
			// example, 7 becomes 2 and null is returned.
			index -= 5;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return ClosestPoint;
		case 1:
			return IsPointInside;
		default:
			// An index beyond the two outputs is lowered by two and null is returned. For example,
			// 3 becomes 1.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Center = new SyncRef<INodeValueOutput<float3>>();
		Direction = new SyncRef<INodeValueOutput<float3>>();
		Radius = new SyncRef<INodeValueOutput<float>>();
		Angle = new SyncRef<INodeValueOutput<float>>();
		Point = new SyncRef<INodeValueOutput<float3>>();
		ClosestPoint = new NodeValueOutput<float3>();
		IsPointInside = new NodeValueOutput<bool>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 3 to 7 are the inputs and 8 to 9 the outputs, after the three inherited
		// members at 0 to 2. Any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Center, 
			4 => Direction, 
			5 => Radius, 
			6 => Angle, 
			7 => Point, 
			8 => ClosestPoint, 
			9 => IsPointInside, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ClosestPointOnSphericalSectorSurface __New()
	{
		return new ClosestPointOnSphericalSectorSurface();
	}
}
