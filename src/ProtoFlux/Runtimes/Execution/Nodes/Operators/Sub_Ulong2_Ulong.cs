/*
 * Ties a runtime node of the same name to a synced component whose output is a ulong2, with input
 * A referencing a ulong2 source and B a scalar ulong source. The component holds at most one
 * runtime instance at a time. Instantiate or AssociateInstanceInternal sets it, and ClearInstance
 * drops it. Inputs and sync members are numbered after those of the base class.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Sub")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
public class Sub_Ulong2_Ulong : ValueFunctionNode<ExecutionContext, ulong2>
{
	/// <summary>
	/// Here the vector comes first: A takes a ulong2 source and B a scalar ulong source. Both stay
	/// null until InitializeSyncMembers runs.
	/// </summary>
	public SyncRef<INodeValueOutput<ulong2>> A;
	public SyncRef<INodeValueOutput<ulong>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if an instance is already held, so ClearInstance must run before a second call. The
	/// as cast yields null when N does not fit the created node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong sub_Ulong2_Ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong();
		TypedNodeInstance = sub_Ulong2_Ulong;
		return sub_Ulong2_Ulong as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong sub_Ulong2_Ulong)
		{
			TypedNodeInstance = sub_Ulong2_Ulong;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Base inputs are looked up first. When the base returns none, index 1 gives B, while index 4
	/// drops to 2 and returns null so the search can continue past these two.
	/// </summary>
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
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong2>>();
		B = new SyncRef<INodeValueOutput<ulong>>();
	}

	/// <summary>
	/// Indices 0 to 2 are the base members, 3 is A and 4 is B. Any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Ulong2_Ulong();
    }
}
