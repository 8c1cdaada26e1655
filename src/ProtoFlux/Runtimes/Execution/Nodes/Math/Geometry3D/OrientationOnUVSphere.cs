/*
 * Connects an editor-side component to the runtime OrientationOnUVSphere node. The component takes
 * one float2 input, UV, and the node's floatQ result comes from the ValueFunctionNode base.
 * TypedNodeInstance holds the runtime node, which Instantiate creates once,
 * AssociateInstanceInternal attaches, and ClearInstance releases.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class OrientationOnUVSphere : ValueFunctionNode<ExecutionContext, floatQ>
{
	public SyncRef<INodeValueOutput<float2>> UV;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// At most one runtime node per component; a repeat call throws until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A matching node replaces the current instance. Any other node throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.OrientationOnUVSphere));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// There is one input, so GetInputInternal tests a single index instead of using a switch.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 after the base call is UV. Anything else is lowered by one and yields null; for
		// example, 2 becomes 1.
		if (index == 0)
		{
			return UV;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		UV = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 are inherited and 3 is UV. Any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => UV, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static OrientationOnUVSphere __New()
	{
		return new OrientationOnUVSphere();
	}
}
