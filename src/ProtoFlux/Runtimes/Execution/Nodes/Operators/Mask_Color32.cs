/*
 * Wraps a runtime Mask_Color32 node as a synced component with three input references: two to
 * color32 value outputs and one to a bool4 output. Instantiate or AssociateInstanceInternal
 * records the runtime node in TypedNodeInstance, and ClearInstance drops it. The graph walks
 * inputs by index through NodeInputCount and GetInputInternal, and members through GetSyncMember.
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
public class Mask_Color32 : ValueFunctionNode<ExecutionContext, color32>
{
	public SyncRef<INodeValueOutput<color32>> OnTrue;

	public SyncRef<INodeValueOutput<color32>> OnFalse;

	public SyncRef<INodeValueOutput<bool4>> Mask;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws while a node is still recorded, so ClearInstance has to run before a second call. If
    /// N is not a type the new node converts to, the caller gets null, yet the node stays recorded.
    /// </summary>
    public override N Instantiate<N>()
    {
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32();
		TypedNodeInstance = node;
		return node as N;
    }

    /// <summary>
    /// Replaces any recorded node without the check Instantiate makes. A node of another type
    /// throws and leaves the previous one in place.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Color32)}");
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
		// With no match, three is taken off so the caller's index moves past these inputs. For
		// example, an index of 4 left by the base call returns null and becomes 1.
		index -= 3;
		return null;
    }

	public override string NodeName => "Mask";

    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        OnTrue = new SyncRef<INodeValueOutput<color32>>();
        OnFalse = new SyncRef<INodeValueOutput<color32>>();
        Mask = new SyncRef<INodeValueOutput<bool4>>();
    }

	/// <summary>
	/// Indices 0 to 2 are the base members and 3 to 5 the three inputs. Any other index, negative
	/// included, throws.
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

	public static Mask_Color32 __New()
	{
		return new Mask_Color32();
	}
}
