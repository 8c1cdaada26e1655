/*
 * Binds a runtime Mask_ColorX node to a synced component holding two colorX input references and
 * one bool4 input reference. The runtime node lives in TypedNodeInstance from Instantiate or
 * AssociateInstanceInternal until ClearInstance. Graph code reaches the three inputs by index
 * after the base inputs, and reaches all synced members by index through GetSyncMember.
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
public class Mask_ColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	public SyncRef<INodeValueOutput<colorX>> OnTrue;

	public SyncRef<INodeValueOutput<colorX>> OnFalse;

	public SyncRef<INodeValueOutput<bool4>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creating a second node needs a ClearInstance first, or this throws. The node is recorded
    /// before the cast to N, so an incompatible N yields null with the node still held.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Accepts an existing node and overwrites any recorded one. The type test is the only guard,
    /// and a mismatch throws an ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_ColorX)}");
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
		// Reached only for indices outside 0 to 2. Subtracting three lets a caller keep counting
		// past this node's inputs: 3 becomes 0 and the result is null.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<colorX>>();
        OnFalse = new SyncRef<INodeValueOutput<colorX>>();
        Mask = new SyncRef<INodeValueOutput<bool4>>();
    }

	/// <summary>
	/// Fixed order of persistent, updateOrder and EnabledField, then OnTrue, OnFalse and Mask at 3
	/// to 5. Out-of-range indices throw.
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

	public static Mask_ColorX __New()
	{
		return new Mask_ColorX();
	}
}
