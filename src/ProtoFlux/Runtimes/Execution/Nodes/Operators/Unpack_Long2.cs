/*
 * Exposes the runtime Unpack_Long2 node as a synchronized engine component whose reference V
 * selects a node output producing long2 and whose long outputs are X and Y. TypedNodeInstance
 * holds at most one runtime node. Instantiate creates it, AssociateInstanceInternal adopts it with
 * a type check, and ClearInstance releases it. Index-based lookups consult the base class first
 * and then map local indices to V, X and Y. The class is grouped under Unpack2 alongside
 * Unpack_Int2 and Unpack_Sbyte2.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Long2 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<long2>> V;

	public NodeValueOutput<long> X;

	public NodeValueOutput<long> Y;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws while a node is already bound; call ClearInstance to allow a fresh one.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2();
		TypedNodeInstance = Instance;
		// A type argument N that the node cannot be cast to returns null even though the node is
		// now stored.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// Any node that is not an Unpack_Long2 is refused and the existing binding is left as it
		// was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input, V, on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		// A null from the base means the index is now local, and 0 here is V.
		if (index == 0)
		{
			return V;
		}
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
				// Outside X at 0 and Y at 1, the index is reduced by 2 and null is returned, so a
				// local 2 becomes 0.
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
		V = new SyncRef<INodeValueOutput<long2>>();
		X = new NodeValueOutput<long>();
		Y = new NodeValueOutput<long>();
	}

	public Unpack_Long2()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base fields and 3 to 5 are V, X and Y; every other value throws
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

	public static Unpack_Long2 __New()
	{
		return new Unpack_Long2();
	}
}
