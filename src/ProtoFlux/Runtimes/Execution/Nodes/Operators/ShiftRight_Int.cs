/*
 * Wraps the runtime node type of the same name, shown as >>, whose two inputs are both int: A, the
 * value, and Shift. The wrapper holds at most one runtime instance at a time: Instantiate creates
 * it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Both the input
 * list and the sync-member list put A before Shift. Both fields stay null until
 * InitializeSyncMembers runs.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.ShiftRight")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftRight_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	// Source of the int value; it is input slot 0 and sync member 3, not to be confused with
	// Shift, which has the same type.
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held. If N does not fit, the as cast returns null, but the
	// new instance is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int shiftRight_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int();
		TypedNodeInstance = shiftRight_Int;
		return shiftRight_Int as N;
	}

	// Any other node type, null included, throws ArgumentException and leaves the current instance
	// in place.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftRight_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs are tried first. With the index they leave, 0 gives A and 1 gives Shift. Any
	// other value has 2 subtracted, so 2 becomes 0 and counting can go on past these two inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return Shift;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => ">>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	// Only indices 0 to 4 are valid and anything else throws, so this switch must stay in step
	// with InitializeSyncMembers.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftRight_Int __New()
	{
		return new ShiftRight_Int();
	}
}
