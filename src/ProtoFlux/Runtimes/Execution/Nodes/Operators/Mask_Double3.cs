/*
 * Connects a runtime Mask_Double3 node to a synced component holding OnTrue and OnFalse references
 * to double3 outputs and a Mask reference to a bool3 output. TypedNodeInstance is filled by
 * Instantiate or AssociateInstanceInternal and emptied by ClearInstance. Inputs are reachable by
 * index through GetInputInternal, and synced members through GetSyncMember.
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
public class Mask_Double3 : ValueFunctionNode<ExecutionContext, double3>
{
	public SyncRef<INodeValueOutput<double3>> OnTrue;

	public SyncRef<INodeValueOutput<double3>> OnFalse;

	public SyncRef<INodeValueOutput<bool3>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node is already recorded, so repeat calls need ClearInstance in between. The
    /// node is stored before the cast, so an N it cannot convert to gives null while the node
    /// remains stored.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Overwrites any recorded node unconditionally when the type matches. Otherwise it throws and
    /// keeps the old one.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Double3)}");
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
		// Unmatched indices lose three so the count carries on past these inputs. For example, 5
		// returns null and leaves 2.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<double3>>();
        OnFalse = new SyncRef<INodeValueOutput<double3>>();
        Mask = new SyncRef<INodeValueOutput<bool3>>();
    }

	/// <summary>
	/// The base members take 0 to 2 and the inputs take 3 to 5. Any other index throws
	/// ArgumentOutOfRangeException.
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

	public static Mask_Double3 __New()
	{
		return new Mask_Double3();
	}
}
