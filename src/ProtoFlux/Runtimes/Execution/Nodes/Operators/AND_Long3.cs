/*
 * Wires two long3 value-output references, A and B, to a runtime AND_Long3 node named AND. The
 * node can be made by Instantiate or bound by AssociateInstanceInternal, and ClearInstance removes
 * it. GetInputInternal and NodeInputCount together add these two inputs after the base inputs, and
 * GetSyncMember lists them after three base members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.AND")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class AND_Long3 : ValueFunctionNode<ExecutionContext,Elements.Core.long3>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3 TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<Elements.Core.long3>> A;

	public SyncRef<INodeValueOutput<Elements.Core.long3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3);

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws once an instance is stored, so instantiating again needs ClearInstance first. An N
	/// that an AND_Long3 cannot be cast to gets null back.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3 result;
		TypedNodeInstance = (result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Type check only: a null or foreign node throws, and the earlier instance stays.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Two inputs, matching the two switch cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// The base consumes its own slots first. Here 0 returns A and 1 returns B; a larger index,
	/// such as 5, is lowered to 3 and null is returned.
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "AND";

	/// <summary>
	/// The base initializes its members before A and B are created.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
	}

	/// <summary>
	/// Indices 0 to 4 cover the base members followed by A and B; any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new runtime node and leaves this component's stored instance untouched.
	/// </summary>
	public static ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3 __New()
	{
		return new ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Long3();
	}
}
