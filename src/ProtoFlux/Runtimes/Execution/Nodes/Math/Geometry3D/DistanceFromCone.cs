/*
 * Connects an editor-side component to the runtime DistanceFromCone node, whose float result comes
 * from the ValueFunctionNode base. Five SyncRef inputs give the cone's center, orientation, height
 * and base radius and the point to measure. TypedNodeInstance holds the runtime node, which
 * Instantiate creates once, AssociateInstanceInternal attaches, and ClearInstance drops.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class DistanceFromCone : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float3>> ConeCenter;

	public SyncRef<INodeValueOutput<floatQ>> ConeOrientation;

	public SyncRef<INodeValueOutput<float>> ConeHeight;

	public SyncRef<INodeValueOutput<float>> ConeBaseRadius;

	public SyncRef<INodeValueOutput<float3>> Point;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may exist per component. Clear it first before instantiating
		// again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// This replaces any current instance with a matching node. A node of another type throws
		// and nothing changes.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.DistanceFromCone));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This must equal the five cases in GetInputInternal; change both together.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the index first. A non-null result is passed straight back.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return ConeCenter;
		case 1:
			return ConeOrientation;
		case 2:
			return ConeHeight;
		case 3:
			return ConeBaseRadius;
		case 4:
			return Point;
		default:
			// An index beyond slot 4 is lowered by five and null is returned. For example, 5
			// becomes 0.
			index -= 5;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		ConeCenter = new SyncRef<INodeValueOutput<float3>>();
		ConeOrientation = new SyncRef<INodeValueOutput<floatQ>>();
		ConeHeight = new SyncRef<INodeValueOutput<float>>();
		ConeBaseRadius = new SyncRef<INodeValueOutput<float>>();
		Point = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 are inherited and 3 to 7 are the inputs in declaration order. Anything
		// else throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => ConeCenter, 
			4 => ConeOrientation, 
			5 => ConeHeight, 
			6 => ConeBaseRadius, 
			7 => Point, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DistanceFromCone __New()
	{
		return new DistanceFromCone();
	}
}
