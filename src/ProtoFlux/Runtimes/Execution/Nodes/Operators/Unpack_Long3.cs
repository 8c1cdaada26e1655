/*
 * Pairs the runtime Unpack_Long3 node with a synchronized engine component that has an input
 * reference V for a long3 node output and three long outputs X, Y and Z. The bound runtime node
 * lives in TypedNodeInstance and comes either from Instantiate or from AssociateInstanceInternal.
 * It must be cleared with ClearInstance before Instantiate can create another. Input and output
 * lookups first let the base class handle and adjust the index, and GetSyncMember numbers the
 * seven sync members in a fixed order.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Long3 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<long3>> V;

	public NodeValueOutput<long> X;

	public NodeValueOutput<long> Y;

	public NodeValueOutput<long> Z;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to build a second runtime node while TypedNodeInstance is still set.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3();
		TypedNodeInstance = Instance;
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// The pattern match accepts only an Unpack_Long3 node, and any other node throws without
		// changing the binding.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Three extra outputs past the base class's, for X, Y and Z.
	public override int NodeOutputCount => base.NodeOutputCount + 3;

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
		// Not V, so this class's one input is subtracted; a local 2 becomes 1 and null is
		// returned.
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
				// Indices beyond Z drop by 3 before null is returned, so a local 3 leaves 0 for a
				// caller to continue with.
				index -= 3;
				return null;
			case 0:
				return X;
			case 1:
				return Y;
			case 2:
				return Z;
		}
	}

	public override string NodeName => "Unpack xyz";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<long3>>();
		X = new NodeValueOutput<long>();
		Y = new NodeValueOutput<long>();
		Z = new NodeValueOutput<long>();
	}

	public Unpack_Long3()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 2 map to persistent, updateOrder and EnabledField, then 3 to 6 map to V, X, Y and
		// Z; the rest throw.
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
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Long3 __New()
	{
		return new Unpack_Long3();
	}
}
