/*
 * Engine-side wrapper for a value node with a bool result and three inputs, each a reference to
 * another node's output: two float4x4 values (A, B) and one float (Epsilon). It creates or adopts
 * a runtime node of the same-named ProtoFlux type and holds at most one in TypedNodeInstance until
 * ClearInstance drops it. Inputs are found by position in two ways. GetInputInternal counts them
 * after the base class's inputs, and GetSyncMember places them after three base members.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Approximately")]
public class Approximately_Float4x4 : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeValueOutput<float4x4>> A;

	public SyncRef<INodeValueOutput<float4x4>> B;

	public SyncRef<INodeValueOutput<float>> Epsilon;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call while a runtime node is still held throws. Within this class, only
		// ClearInstance sets the held node back to null.
		if ((TypedNodeInstance != null) ? true : false)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before it is returned. The "as N" cast yields null rather than
		// throwing when N does not fit this node type.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4;
		// Null or a node of any other type is rejected with ArgumentException, and the held
		// instance is left as it was.
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4x4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three to the base count, matching the three indices GetInputInternal answers for this
	// class.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Here index counts from this class's first input, so 1 yields B. A miss such as 5 is
		// lowered to 2, so a chained caller sees it relative to the inputs that follow.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		case 2:
			return Epsilon;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "≈";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float4x4>>();
		B = new SyncRef<INodeValueOutput<float4x4>>();
		Epsilon = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are base members and slots 3 to 5 are A, B and Epsilon. Any other index
		// throws ArgumentOutOfRangeException.
		return (ISyncMember)(index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => A, 
			4 => B, 
			5 => Epsilon, 
			_ => throw new ArgumentOutOfRangeException(), 
		});
	}

	// Static factory that returns a new instance of this wrapper class.
	public static Operators.Approximately_Float4x4 __New()
	{
		return new Operators.Approximately_Float4x4();
	}
}
