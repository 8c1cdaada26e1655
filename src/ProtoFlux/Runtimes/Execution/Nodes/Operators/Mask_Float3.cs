/*
 * Exposes a runtime Mask_Float3 node as a synced component holding two float3 input references and
 * a bool3 Mask reference. TypedNodeInstance holds the runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance. Inputs follow the base inputs by index, and
 * GetSyncMember maps indices to all synced members.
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
public class Mask_Float3 : ValueFunctionNode<ExecutionContext, float3>
{
	public SyncRef<INodeValueOutput<float3>> OnTrue;

	public SyncRef<INodeValueOutput<float3>> OnFalse;

	public SyncRef<INodeValueOutput<bool3>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already recorded, so ClearInstance must come first. An N the node
    /// cannot convert to yields null, but the node is recorded anyway.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Can swap in a different node of this type at any time, with no already-instantiated check. A
    /// wrong type throws.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float3)}");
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
		// Indices past the three inputs are reduced by three and get null. For example, 6 leaves 3
		// for the caller to go on counting.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<float3>>();
        OnFalse = new SyncRef<INodeValueOutput<float3>>();
        Mask = new SyncRef<INodeValueOutput<bool3>>();
    }

	/// <summary>
	/// The three base members come first, then OnTrue, OnFalse and Mask at 3 to 5. Anything else
	/// throws.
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

	public static Mask_Float3 __New()
	{
		return new Mask_Float3();
	}
}
