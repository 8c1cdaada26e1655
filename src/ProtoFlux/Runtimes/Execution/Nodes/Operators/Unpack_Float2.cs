/*
 * Editor-side wrapper that splits a float2, read through the V reference, into two float outputs,
 * X and Y. It keeps at most one runtime node of the matching type in TypedNodeInstance:
 * Instantiate creates it, AssociateInstanceInternal accepts an existing one, and ClearInstance
 * empties the slot. Input and output lookups consult the base class first and only then map the
 * leftover index onto V or onto X and Y. GetSyncMember gives each member a fixed position: three
 * base members, then V, X and Y.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Float2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<float2>> V;

	public NodeValueOutput<float> X;

	public NodeValueOutput<float> Y;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating a second time without clearing throws, so the held node is never silently
		// replaced.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2 unpack_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2();
		TypedNodeInstance = unpack_Float;
		return unpack_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched node is rejected here, and whatever instance was held before stays in
		// place.
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// A zero index, counted after the base's inputs, selects V; otherwise one is subtracted
		// before returning null.
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		INodeOutput result;
		if (outputInternal == null)
		{
			// Example with no base outputs: index 1 gives Y, while index 4 returns null and leaves
			// index at 2.
			switch (index)
			{
			case 0:
				result = X;
				break;
			case 1:
				result = Y;
				break;
			default:
				index -= 2;
				return null;
			}
		}
		else
		{
			result = outputInternal;
		}
		return result;
	}

	public override string NodeName => "Unpack xy";

	// Positions 4 and 5 are the X and Y outputs; anything past 5 throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => base.persistent, 
		1 => base.updateOrder, 
		2 => base.EnabledField, 
		3 => V, 
		4 => X, 
		5 => Y, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float2();
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first; V, X and Y do not exist before this call.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float2>>();
		X = new NodeValueOutput<float>();
		Y = new NodeValueOutput<float>();
	}
}
