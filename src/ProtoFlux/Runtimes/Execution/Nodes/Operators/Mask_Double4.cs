/*
 * Presents a runtime Mask_Double4 node as a synced component whose inputs are two double4
 * references and a bool4 Mask reference. The runtime node is kept in TypedNodeInstance between
 * Instantiate or AssociateInstanceInternal and ClearInstance. Callers enumerate inputs by index
 * through GetInputInternal and synced members through GetSyncMember.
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
public class Mask_Double4 : ValueFunctionNode<ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double4>> OnTrue;

	public SyncRef<INodeValueOutput<double4>> OnFalse;

	public SyncRef<INodeValueOutput<bool4>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A recorded node makes this throw, so ClearInstance must come first. If N is incompatible,
    /// the result is null even though the new node has been recorded.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Adopts an existing node of the matching type, replacing any recorded one without a check.
    /// Other types throw.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double4)}");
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
		// Only indices 0 to 2 select an input. For any other index, three is subtracted and null
		// returned, so 3 turns into 0 for the caller's next step.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<double4>>();
        OnFalse = new SyncRef<INodeValueOutput<double4>>();
        Mask = new SyncRef<INodeValueOutput<bool4>>();
    }

	/// <summary>
	/// Order is fixed: three base members, then OnTrue, OnFalse and Mask. Indices outside 0 to 5
	/// throw.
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

	public static Mask_Double4 __New()
	{
		return new Mask_Double4();
	}
}
