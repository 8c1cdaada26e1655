/*
 * Links the runtime Unpack_Sbyte2 node to a synchronized engine component with an input reference
 * V to an sbyte2 node output and two sbyte outputs X and Y. It carries the same display name as
 * the int2 and long2 variants, so NodeType is what tells them apart. TypedNodeInstance holds the
 * one bound runtime node. Instantiate or AssociateInstanceInternal sets it, and ClearInstance
 * clears it before a new node can be created. Index lookups give the base class the first pass and
 * then resolve local positions to V, X and Y.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Sbyte2 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<sbyte2>> V;

	public NodeValueOutput<sbyte> X;

	public NodeValueOutput<sbyte> Y;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be bound; a repeated call throws until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2();
		TypedNodeInstance = Instance;
		// If N does not match, as gives null while the new node remains stored in
		// TypedNodeInstance.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// A node of a different type is rejected and the earlier binding is kept.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Two outputs over the base count, for X and Y.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		if (index == 0)
		{
			return V;
		}
		// Accounts for V when the index is past it, so a local 3 becomes 2 and null is returned.
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } result)
		{
			return result;
		}
		switch (index)
		{
			default:
				// Any local index other than 0 or 1 loses 2 and yields null, so a local 2 becomes
				// 0.
				index -= 2;
				return null;
			case 0:
				return X;
			case 1:
				return Y;
		}
	}

	public override string NodeName => "Unpack xy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<sbyte2>>();
		X = new NodeValueOutput<sbyte>();
		Y = new NodeValueOutput<sbyte>();
	}

	public Unpack_Sbyte2()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base fields, 3 is V, and 4 and 5 are X and Y; any other index throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return V;
			case 4:
				return X;
			case 5:
				return Y;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a new wrapper with no runtime node bound yet.
	public static Unpack_Sbyte2 __New()
	{
		return new Unpack_Sbyte2();
	}
}
