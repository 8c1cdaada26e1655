/*
 * Exposes a runtime Mask_Double2 node as a synced component with two double2 input references and
 * a bool2 Mask reference. Instantiate creates and records the runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance forgets it. Inputs are
 * addressed by index after the base inputs, and synced members by a fixed index table.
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
public class Mask_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
	public SyncRef<INodeValueOutput<double2>> OnTrue;

	public SyncRef<INodeValueOutput<double2>> OnFalse;

	public SyncRef<INodeValueOutput<bool2>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Only one node can be recorded at a time, and a second call throws until ClearInstance runs.
    /// The `as N` cast returns null for an incompatible N, but TypedNodeInstance is already set.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// No already-instantiated check here, so this can replace a recorded node. A wrong node type
    /// throws before anything changes.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double2)}");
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
		// After the base call, index 0 to 2 picks an input. Otherwise three is removed and null
		// returned, so 7 becomes 4, ready for the caller to continue.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<double2>>();
        OnFalse = new SyncRef<INodeValueOutput<double2>>();
        Mask = new SyncRef<INodeValueOutput<bool2>>();
    }

	/// <summary>
	/// Index 3 onward follows field order: OnTrue, OnFalse, Mask. Anything past 5 or below 0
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

	public static Mask_Double2 __New()
	{
		return new Mask_Double2();
	}
}
