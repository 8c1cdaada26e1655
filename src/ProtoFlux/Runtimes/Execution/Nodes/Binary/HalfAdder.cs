/*
 * Declares a node with two boolean inputs, A and B, and two boolean outputs, Y and CarryOut,
 * backed by a runtime HalfAdder instance. The runtime node is created once in Instantiate or
 * adopted in AssociateInstanceInternal, held in TypedNodeInstance, and cleared by ClearInstance.
 * The inputs and outputs are numbered after any inherited ones, and the sync-member list places
 * them after the three base members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class HalfAdder : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<bool>> A;

	public SyncRef<INodeValueOutput<bool>> B;

	public NodeValueOutput<bool> Y;

	public NodeValueOutput<bool> CarryOut;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if TypedNodeInstance is already set. The new node is stored even if the `as N` cast
	/// returns null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder halfAdder = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder();
		TypedNodeInstance = halfAdder;
		return halfAdder as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAdder));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Both counts add two: A and B on the input side, and Y and CarryOut on the output side.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// After the base returns null, index 0 is A and index 1 is B. Any other index is reduced by
	/// two, the number of inputs here, before returning null. For example, 3 becomes 1 for the next
	/// layer.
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

	/// <summary>
	/// Outputs follow the same scheme: 0 gives Y, 1 gives CarryOut, and a larger index is lowered
	/// by two with null returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return CarryOut;
		default:
			index -= 2;
			return null;
		}
	}

	/// <summary>
	/// Creates the two input references and the two output values after the base members, matching
	/// the order used by GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool>>();
		B = new SyncRef<INodeValueOutput<bool>>();
		Y = new NodeValueOutput<bool>();
		CarryOut = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// The indices run 3 to 6 for A, B, Y and CarryOut, and anything past 6 throws
	/// ArgumentOutOfRangeException.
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
			5 => Y, 
			6 => CarryOut, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static HalfAdder __New()
	{
		return new HalfAdder();
	}
}
