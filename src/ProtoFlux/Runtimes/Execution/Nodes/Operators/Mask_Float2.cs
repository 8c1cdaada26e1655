/*
 * Wraps a runtime Mask_Float2 node in a synced component with OnTrue and OnFalse references to
 * float2 outputs and a Mask reference to a bool2 output. Instantiate or AssociateInstanceInternal
 * sets TypedNodeInstance, and ClearInstance resets it. GetInputInternal and GetSyncMember let
 * graph code reach the inputs and all synced members by index.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Mask")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
public class Mask_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
	public SyncRef<INodeValueOutput<float2>> OnTrue;

	public SyncRef<INodeValueOutput<float2>> OnFalse;

	public SyncRef<INodeValueOutput<bool2>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A second call throws until ClearInstance clears the recorded node. The cast happens after
    /// recording, so an incompatible N returns null while the node is still kept.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Replaces whatever node is recorded, skipping the check Instantiate makes. A different node
    /// type throws and changes nothing.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float2)}");
    }

    public override void ClearInstance()
    {
		TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
		ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
			case 0:
				return OnTrue;
			case 1:
				return OnFalse;
			case 2:
				return Mask;
		}
		// Falls through only when index is outside 0 to 2. Removing three moves it past these
		// inputs: 4 returns null and becomes 1.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<float2>>();
        OnFalse = new SyncRef<INodeValueOutput<float2>>();
        Mask = new SyncRef<INodeValueOutput<bool2>>();
    }

	/// <summary>
	/// Positions 3 to 5 hold the inputs after the three base members. Any other position throws.
	/// </summary>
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
				return OnTrue;
			case 4:
				return OnFalse;
			case 5:
				return Mask;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static Mask_Float2 __New()
	{
		return new Mask_Float2();
	}
}
