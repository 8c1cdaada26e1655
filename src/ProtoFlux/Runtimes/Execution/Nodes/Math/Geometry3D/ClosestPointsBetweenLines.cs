/*
 * Connects an editor-side component to the runtime ClosestPointsBetweenLines node. It takes four
 * float3 inputs, a point and a direction for each of two lines, and exposes two float3 outputs,
 * Point0 and Point1. TypedNodeInstance holds the runtime node, which is created once by
 * Instantiate, attached by AssociateInstanceInternal, or cleared by ClearInstance. Inputs and
 * outputs are looked up by an index that the base class consumes first.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class ClosestPointsBetweenLines : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<float3>> LinePoint0;

	public SyncRef<INodeValueOutput<float3>> LineDir0;

	public SyncRef<INodeValueOutput<float3>> LinePoint1;

	public SyncRef<INodeValueOutput<float3>> LineDir1;

	public NodeValueOutput<float3> Point0;

	public NodeValueOutput<float3> Point1;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance has reset the instance to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Unlike Instantiate, this does not refuse when an instance already exists. A matching
		// node overwrites it, and any other type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.ClosestPointsBetweenLines));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four inputs, matching cases 0 to 3 of GetInputInternal. The added output count of two
	// matches GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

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
			return LinePoint0;
		case 1:
			return LineDir0;
		case 2:
			return LinePoint1;
		case 3:
			return LineDir1;
		default:
			// An index beyond the four slots is lowered by four and null is returned. For example,
			// a leftover 5 becomes 1.
			index -= 4;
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
			return Point0;
		case 1:
			return Point1;
		default:
			// An index beyond the two outputs is lowered by two. For example, a leftover 2 becomes
			// 0 and null is returned.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		LinePoint0 = new SyncRef<INodeValueOutput<float3>>();
		LineDir0 = new SyncRef<INodeValueOutput<float3>>();
		LinePoint1 = new SyncRef<INodeValueOutput<float3>>();
		LineDir1 = new SyncRef<INodeValueOutput<float3>>();
		Point0 = new NodeValueOutput<float3>();
		Point1 = new NodeValueOutput<float3>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members take positions 0 to 2, inputs 3 to 6 and outputs 7 to 8. Any other
		// index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => LinePoint0, 
			4 => LineDir0, 
			5 => LinePoint1, 
			6 => LineDir1, 
			7 => Point0, 
			8 => Point1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ClosestPointsBetweenLines __New()
	{
		return new ClosestPointsBetweenLines();
	}
}
