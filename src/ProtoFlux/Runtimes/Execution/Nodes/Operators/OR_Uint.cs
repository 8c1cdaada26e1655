/*
 * Links a synchronized component to one runtime OR_Uint node and stores two inputs, A and B, as
 * single references to uint value outputs. After InitializeSyncMembers creates both references,
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance. ClearInstance clears it so
 * Instantiate can run again. Inputs and sync members are found by index, with base-class entries
 * ahead of A and B.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.OR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class OR_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	// A and B are separate single references, so each input links to at most one uint output.
	public SyncRef<INodeValueOutput<uint>> A;

	public SyncRef<INodeValueOutput<uint>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs beyond the base count, one for A and one for B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Past B, index is reduced by this class's two inputs, for example 3 becomes 1, and
			// null is returned with the reduced index.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "OR";

	public OR_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
		B = new SyncRef<INodeValueOutput<uint>>();
	}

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
		// A and B follow the three base members at 3 and 4; other indices throw.
		case 3:
			return A;
		case 4:
			return B;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static OR_Uint __New()
	{
		return new OR_Uint();
	}
}
