/*
 * Connects an editor-side component to the runtime ClosestPointOnConeSurface node. Five SyncRef
 * inputs each link to another node's value output, and two NodeValueOutput fields carry the
 * results. Instantiate creates the runtime node, AssociateInstanceInternal attaches an existing
 * one, and ClearInstance drops it so Instantiate can run again. Inputs and outputs are looked up
 * by an index shared with the base class. Sync members are looked up by fixed positions.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class ClosestPointOnConeSurface : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<float3>> ConeCenter;

	public SyncRef<INodeValueOutput<floatQ>> ConeOrientation;

	public SyncRef<INodeValueOutput<float>> ConeHeight;

	public SyncRef<INodeValueOutput<float>> ConeBaseRadius;

	public SyncRef<INodeValueOutput<float3>> Point;

	public NodeValueOutput<float3> ClosestPoint;

	public NodeValueOutput<bool> IsPointInside;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A component holds at most one runtime node, so a second call throws until ClearInstance
		// has set the property back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface();
		// The node is stored before the cast below. If N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance still holds the node.
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// There is no check for an existing instance here. A matching node replaces the current
		// one, and any other type throws without changing it.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointOnConeSurface));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This must equal the number of cases in GetInputInternal, just as the added output count must
	// match GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves the index first. Only what it returns null for is read against
		// slots 0 to 4 here.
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
			// Past the five slots, five is taken off and null is returned. For example, a leftover
			// index of 6 comes back as 1.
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
			index -= 2;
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
		ClosestPoint = new NodeValueOutput<float3>();
		IsPointInside = new NodeValueOutput<bool>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 are inherited members, and this node's fields follow in declaration
		// order, inputs before outputs. Any other index throws.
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
			8 => ClosestPoint, 
			9 => IsPointInside, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ClosestPointOnConeSurface __New()
	{
		return new ClosestPointOnConeSurface();
	}
}
