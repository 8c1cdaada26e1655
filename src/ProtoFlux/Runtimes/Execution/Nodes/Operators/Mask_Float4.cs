/*
 * Binds a runtime Mask_Float4 node to a synced component holding float4 OnTrue and OnFalse
 * references and a bool4 Mask reference. The runtime node is recorded in TypedNodeInstance by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Graph code indexes the
 * inputs through GetInputInternal and the synced members through GetSyncMember.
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
public class Mask_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	public SyncRef<INodeValueOutput<float4>> OnTrue;

	public SyncRef<INodeValueOutput<float4>> OnFalse;

	public SyncRef<INodeValueOutput<bool4>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Refuses to run twice without a ClearInstance in between. Because the node is stored before
    /// the cast, an incompatible N returns null with the node still stored.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Adopts a matching node and overwrites any recorded one. A mismatched node throws and the old
    /// one stays.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Float4)}");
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
		// Here index is not 0 to 2, so three is subtracted and null returned. For example, 5
		// becomes 2 as the caller moves past these inputs.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<float4>>();
        OnFalse = new SyncRef<INodeValueOutput<float4>>();
        Mask = new SyncRef<INodeValueOutput<bool4>>();
    }

	/// <summary>
	/// Index 0 to 2 gives the base members and 3 to 5 the inputs in field order. Others throw.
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

	public static Mask_Float4 __New()
	{
		return new Mask_Float4();
	}
}
