/*
 * Wraps the runtime value-function node RotationAtTargetPoint, whose result type is floatQ. It
 * exposes four float3 input references named Pivot, Point, Direction and TargetPoint, and adds no
 * outputs. TypedNodeInstance holds the single bound runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance. Index-based lookups offer each index to the base
 * class first and then resolve it against the four references in declaration order.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

/// <summary>
/// Registers the node under the Geometry 3D category path.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class RotationAtTargetPoint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.floatQ>
{
	// All four inputs are float3 references; the rotation result is typed floatQ through the base
	// class's generic argument.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Pivot;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Point;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Direction;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> TargetPoint;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Prevents a second runtime node from replacing the first; ClearInstance has to run
			// before instantiating again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint rotationAtTargetPoint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint();
		TypedNodeInstance = rotationAtTargetPoint;
		return rotationAtTargetPoint as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime RotationAtTargetPoint is accepted; a null or mistyped node ends in the
		// ArgumentException below.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint rotationAtTargetPoint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint;
		if (rotationAtTargetPoint != null)
		{
			TypedNodeInstance = rotationAtTargetPoint;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RotationAtTargetPoint));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must agree with the four cases below and the entries 3 to 6 in GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The index is relative to this class here: 0 Pivot, 1 Point, 2 Direction, 3 TargetPoint.
		switch (index)
		{
		case 0:
			return Pivot;
		case 1:
			return Point;
		case 2:
			return Direction;
		case 3:
			return TargetPoint;
		default:
			// A miss shifts the index by the four inputs and returns null, so 9 leaves as 5.
			index -= 4;
			return null;
		}
	}

	public RotationAtTargetPoint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base is initialized before the references so inherited members exist first.
		base.InitializeSyncMembers();
		Pivot = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Direction = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		TargetPoint = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The three inherited members occupy 0 to 2 and the references follow in declaration
		// order; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Pivot, 
			4 => Point, 
			5 => Direction, 
			6 => TargetPoint, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new RotationAtTargetPoint __New()
	{
		// Hides the inherited static __New and returns an unbound instance.
		return new RotationAtTargetPoint();
	}
}
