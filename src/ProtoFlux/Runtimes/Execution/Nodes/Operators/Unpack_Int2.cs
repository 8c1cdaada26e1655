/*
 * Binds a runtime Unpack_Int2 node to a synchronized engine component with one input reference V,
 * aimed at a node output of type int2, and two int outputs X and Y. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance empties it. A new runtime
 * node can only be made while TypedNodeInstance is empty. Input and output lookups let the base
 * class consume the index first, and GetSyncMember fixes the order of the six sync members.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Int2 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<int2>> V;

	public NodeValueOutput<int> X;

	public NodeValueOutput<int> Y;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws rather than replacing the bound node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2();
		TypedNodeInstance = Instance;
		// Because of as, an N that the node does not match yields null while TypedNodeInstance
		// stays set.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// A node of any other type is rejected here and the current TypedNodeInstance is kept.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// When the base returns null, the index counts from this class's first input, so 0 means
		// V.
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		if (index == 0)
		{
			return V;
		}
		// Removes this class's one input from the index before returning null, so a local 1
		// becomes 0.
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
				// X is 0 and Y is 1; any other local index drops by 2 and yields null, so 3
				// becomes 1.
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
		V = new SyncRef<INodeValueOutput<int2>>();
		X = new NodeValueOutput<int>();
		Y = new NodeValueOutput<int>();
	}

	public Unpack_Int2()
	{
	}

	// Base members take 0 to 2, V is 3, and X and Y are 4 and 5; any other index throws.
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
				return V;
			case 4:
				return X;
			case 5:
				return Y;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Int2 __New()
	{
		return new Unpack_Int2();
	}
}
