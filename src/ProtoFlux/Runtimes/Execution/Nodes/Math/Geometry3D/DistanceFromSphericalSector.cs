/*
 * Connects an editor-side component to the runtime DistanceFromSphericalSector node, whose float
 * result comes from the ValueFunctionNode base. Five SyncRef inputs supply Center, Direction,
 * Radius, Angle and Point from other nodes' outputs. TypedNodeInstance holds the runtime node,
 * which Instantiate creates once, AssociateInstanceInternal attaches, and ClearInstance releases.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class DistanceFromSphericalSector : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float3>> Center;

	public SyncRef<INodeValueOutput<float3>> Direction;

	public SyncRef<INodeValueOutput<float>> Radius;

	public SyncRef<INodeValueOutput<float>> Angle;

	public SyncRef<INodeValueOutput<float3>> Point;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second instantiation throws unless ClearInstance has run in between.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector();
		TypedNodeInstance = node;
		// A failed `as` cast returns null to the caller, yet the node is already stored in
		// TypedNodeInstance.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of the right type overwrites any current instance. Any other node throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromSphericalSector));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five inputs, matching cases 0 to 4 of GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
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
			// An index beyond slot 4 is lowered by five and null is returned. For example, a
			// leftover 8 becomes 3.
			index -= 5;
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
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members sit at 0 to 2 and the five inputs at 3 to 7. Other indices throw.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DistanceFromSphericalSector __New()
	{
		return new DistanceFromSphericalSector();
	}
}
