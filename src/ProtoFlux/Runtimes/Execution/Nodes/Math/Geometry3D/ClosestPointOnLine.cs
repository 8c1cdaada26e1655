/*
 * Connects an editor-side component to the runtime ClosestPointOnLine node, whose single float3
 * result comes from the ValueFunctionNode base. Three SyncRef inputs link to other nodes' float3
 * outputs. Instantiate, AssociateInstanceInternal and ClearInstance manage the one runtime node
 * kept in TypedNodeInstance.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class ClosestPointOnLine : ValueFunctionNode<ExecutionContext, float3>
{
	public SyncRef<INodeValueOutput<float3>> LinePoint0;

	public SyncRef<INodeValueOutput<float3>> LinePoint1;

	public SyncRef<INodeValueOutput<float3>> Point;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// At most one runtime node exists per component, so ClearInstance must run before another
		// Instantiate succeeds.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// This accepts any node of the runtime type and overwrites the current instance. A node of
		// another type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnLine));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs, matching cases 0 to 2 of GetInputInternal; change both together.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves the index first. Only an unresolved index reaches the switch
		// below.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return LinePoint0;
		case 1:
			return LinePoint1;
		case 2:
			return Point;
		default:
			// Indices past the three slots are lowered by three and yield null. For example, 4
			// left after the base call becomes 1.
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		LinePoint0 = new SyncRef<INodeValueOutput<float3>>();
		LinePoint1 = new SyncRef<INodeValueOutput<float3>>();
		Point = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions are fixed: 0 to 2 are inherited and 3 to 5 are the inputs in declaration
		// order. Anything else throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => LinePoint0, 
			4 => LinePoint1, 
			5 => Point, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ClosestPointOnLine __New()
	{
		return new ClosestPointOnLine();
	}
}
