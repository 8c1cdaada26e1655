/*
 * Wraps a runtime node that takes a BoundingBox and two Slot references and yields a BoundingBox.
 * Unlike the float3 wrapper, it is bound to FrooxEngineContext, so it depends on engine objects.
 * It creates or attaches its runtime node once, holds it until ClearInstance, and exposes its
 * three inputs by position.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds;
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Bounds" })]
public class TransformBounds : ValueFunctionNode<FrooxEngineContext, BoundingBox>
{
	public SyncRef<INodeValueOutput<BoundingBox>> Bounds;
	// The two space inputs are object links to Slot outputs, whereas Bounds is a value link.
	public SyncRef<INodeObjectOutput<Slot>> SourceSpace;
	public SyncRef<INodeObjectOutput<Slot>> TargetSpace;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if a runtime node already exists, so ClearInstance must run before instantiating
	// again. The as-cast returns null if N does not match.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds transformBounds = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds();
		TypedNodeInstance = transformBounds;
		return transformBounds as N;
	}
	// Accepts only the matching runtime node type; any other node throws an ArgumentException
	// naming the expected type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds.TransformBounds));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// This count must stay equal to the number of cases that GetInputInternal handles, which is
	// three.
	public override int NodeInputCount => base.NodeInputCount + 3;
	// Base inputs are resolved first, and the base may shift index through ref. Local 0, 1 and 2
	// give Bounds, SourceSpace and TargetSpace.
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
			return Bounds;
		case 1:
			return SourceSpace;
		case 2:
			return TargetSpace;
		default:
			// For example, an index of 5 becomes 2 and returns null, so a caller can keep
			// searching past this class.
			index -= 3;
			return null;
		}
	}
	// The base members are set up before the three references, so GetSyncMember can return
	// persistent, updateOrder and EnabledField at indices 0 to 2.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Bounds = new SyncRef<INodeValueOutput<BoundingBox>>();
		SourceSpace = new SyncRef<INodeObjectOutput<Slot>>();
		TargetSpace = new SyncRef<INodeObjectOutput<Slot>>();
	}
	// Indices 3 to 5 follow field order: Bounds, SourceSpace, TargetSpace. Any index outside 0 to
	// 5 throws.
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
			return Bounds;
		case 4:
			return SourceSpace;
		case 5:
			return TargetSpace;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static TransformBounds __New()
	{
		return new TransformBounds();
	}
}
