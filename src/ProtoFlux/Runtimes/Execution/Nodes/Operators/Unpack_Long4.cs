/*
 * Makes the runtime Unpack_Long4 node available as a synchronized engine component with an input
 * reference V to a long4 node output and four long outputs X, Y, Z and W. TypedNodeInstance stores
 * the single bound runtime node. Instantiate creates it and refuses when one exists,
 * AssociateInstanceInternal adopts one after a type check, and ClearInstance releases it. Lookups
 * by index hand the index to the base class first and then resolve local positions to V and to the
 * four outputs. GetSyncMember fixes their order for indices 0 to 7.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Long4 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<long4>> V;

	public NodeValueOutput<long> X;

	public NodeValueOutput<long> Y;

	public NodeValueOutput<long> Z;

	public NodeValueOutput<long> W;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A bound node blocks Instantiate until ClearInstance has run.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4();
		TypedNodeInstance = Instance;
		// The node stays bound even when as returns null for an incompatible N.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// Only an Unpack_Long4 runtime node can be associated; other node types throw.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Long4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Four outputs past the base count, matching the four cases in GetOutputInternal.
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
		// After the base pass, an index other than 0 loses one for V, and null is returned.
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
				// Anything past W at local 3 is reduced by 4; for example, 6 becomes 2 and null is
				// returned.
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
		V = new SyncRef<INodeValueOutput<long4>>();
		X = new NodeValueOutput<long>();
		Y = new NodeValueOutput<long>();
		Z = new NodeValueOutput<long>();
		W = new NodeValueOutput<long>();
	}

	public Unpack_Long4()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Eight entries: base fields at 0 to 2, V at 3, and X, Y, Z and W at 4 to 7; any other
		// index throws.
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

	public static Unpack_Long4 __New()
	{
		return new Unpack_Long4();
	}
}
