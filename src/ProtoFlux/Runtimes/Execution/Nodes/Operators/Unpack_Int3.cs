/*
 * Wraps the runtime Unpack_Int3 node as a synchronized engine component whose input reference V
 * targets a node output of type int3 and whose three int outputs are X, Y and Z. TypedNodeInstance
 * holds the one bound runtime node. Instantiate or AssociateInstanceInternal sets it, and
 * ClearInstance clears it, which must happen before Instantiate can run again. Index lookups for
 * inputs and outputs defer to the base class first, and GetSyncMember gives the seven sync members
 * their fixed order. It shares the Unpack3 grouping with Unpack_Long3.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Int3 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<int3>> V;

	public NodeValueOutput<int> X;

	public NodeValueOutput<int> Y;

	public NodeValueOutput<int> Z;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node while one is still bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3 Instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3();
		TypedNodeInstance = Instance;
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		// Only an Unpack_Int3 runtime node can be adopted; otherwise ArgumentException is thrown
		// and the binding is unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Int3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds three outputs past the base count, matching the X, Y and Z cases in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		// After the base pass, local index 0 is V; any higher local index is shifted down by one
		// and null is returned.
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
				// The index is not one of this class's outputs, so subtracting 3 passes the rest
				// on; a local 4 leaves 1.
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
		V = new SyncRef<INodeValueOutput<int3>>();
		X = new NodeValueOutput<int>();
		Y = new NodeValueOutput<int>();
		Z = new NodeValueOutput<int>();
	}

	public Unpack_Int3()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Order is persistent, updateOrder and EnabledField at 0 to 2, then V, X, Y and Z at 3 to
		// 6; 7 or more, or a negative index, throws.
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

	public static Unpack_Int3 __New()
	{
		return new Unpack_Int3();
	}
}
