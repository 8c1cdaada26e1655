/*
 * Wraps a runtime node that takes two float3 inputs and yields a BoundingBox. It creates or
 * attaches that runtime node, keeps it in TypedNodeInstance until ClearInstance, and exposes
 * Center and Size by position through GetInputInternal and GetSyncMember.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds;
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Bounds" })]
public class FromCenterSize : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, BoundingBox>
{
	// Both inputs are links to other nodes' float3 outputs; they are null until
	// InitializeSyncMembers creates them.
	public SyncRef<INodeValueOutput<float3>> Center;
	public SyncRef<INodeValueOutput<float3>> Size;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node only once; a second call before ClearInstance throws. The result is
	// null when the node is not an N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize fromCenterSize = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize();
		TypedNodeInstance = fromCenterSize;
		return fromCenterSize as N;
	}
	// Attaches an existing runtime node instead of creating one; a node of any other type throws
	// and leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.FromCenterSize));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// The base class gets first claim on index and may change it through ref. What is left maps 0
	// to Center and 1 to Size.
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
			return Size;
		default:
			// An index past this class's two inputs is shifted down by 2, so an index of 3 leaves
			// 1 for the next lookup, and null means not found here.
			index -= 2;
			return null;
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Center = new SyncRef<INodeValueOutput<float3>>();
		Size = new SyncRef<INodeValueOutput<float3>>();
	}
	// The order is fixed: three inherited members at 0 to 2, then Center and Size. Any index above
	// 4 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Center;
		case 4:
			return Size;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static FromCenterSize __New()
	{
		return new FromCenterSize();
	}
}
