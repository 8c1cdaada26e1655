/*
 * Editor-side node with two single uint value-output references, A and B, bound to one runtime
 * node of the type NodeType returns. Instantiate creates that runtime node,
 * AssociateInstanceInternal adopts an existing matching one, and ClearInstance releases it. A and
 * B are created after the base sync members, are reached in that order through the input walk, and
 * are stored at sync-member indices 3 and 4.
 */
using System;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.AND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	public SyncRef<INodeValueOutput<uint>> A;

	public SyncRef<INodeValueOutput<uint>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already bound; ClearInstance must run before another can be
		// created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint();
		TypedNodeInstance = instance;
		// The node is bound before the cast, so an unsuitable N returns null but TypedNodeInstance
		// keeps the instance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Past the base inputs, 0 is A and 1 is B. Larger indices drop by two and null is returned
		// so the caller can keep counting; for example, 5 comes back as 3.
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

	// Returns true instead of leaving the choice to the base class.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "AND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
		B = new SyncRef<INodeValueOutput<uint>>();
	}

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

	public static AND_Uint __New()
	{
		return new AND_Uint();
	}
}
