/*
 * Connects a runtime Unpack_Int4 node to a synchronized engine component with an input reference V
 * to an int4 node output and four int outputs X, Y, Z and W. Exactly one runtime node is bound at
 * a time through TypedNodeInstance. Instantiate creates that node, and AssociateInstanceInternal
 * adopts an existing one. ClearInstance drops the binding so that Instantiate is allowed again.
 * Input, output and sync member lookups map small indices onto these fields after the base class's
 * own entries.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Int4 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<int4>> V;

	public NodeValueOutput<int> X;

	public NodeValueOutput<int> Y;

	public NodeValueOutput<int> Z;

	public NodeValueOutput<int> W;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate may only run once per binding; ClearInstance must come first before another
		// node can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4();
		TypedNodeInstance = Instance;
		// The node is stored before the cast, so even a null result from as leaves it bound.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// Adoption needs an exact Unpack_Int4 runtime node or a subclass of it; anything else
		// throws.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds four outputs beyond the base, with X, Y, Z and W at local indices 0 to 3.
	public override int NodeOutputCount => base.NodeOutputCount + 4;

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
		// Shifts the index past this class's single input so a caller can keep counting.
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
				// A local index of 5 becomes 1 here and null is returned, letting a caller
				// continue past W.
				index -= 4;
				return null;
			case 0:
				return X;
			case 1:
				return Y;
			case 2:
				return Z;
			case 3:
				return W;
		}
	}

	public override string NodeName => "Unpack xyzw";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<int4>>();
		X = new NodeValueOutput<int>();
		Y = new NodeValueOutput<int>();
		Z = new NodeValueOutput<int>();
		W = new NodeValueOutput<int>();
	}

	public Unpack_Int4()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Eight members in total: 0 to 2 are base fields, 3 is V, and 4 to 7 are X, Y, Z and W;
		// other indices throw.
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
			case 6:
				return Z;
			case 7:
				return W;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Int4 __New()
	{
		return new Unpack_Int4();
	}
}
