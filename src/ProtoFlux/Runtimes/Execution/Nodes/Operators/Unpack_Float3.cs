/*
 * Editor-side wrapper that splits a float3 into three float outputs, X, Y and Z, taking the vector
 * from the upstream output that V references. It mirrors a runtime node of the same name, held in
 * TypedNodeInstance: Instantiate creates it once, AssociateInstanceInternal binds a given one
 * after a type check, and ClearInstance releases it. Index lookups for inputs and outputs defer to
 * the base class first, then resolve V and the three outputs in order. The counts report one more
 * input and three more outputs than the base, in line with those lookups.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Float3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<float3>> V;

	public NodeValueOutput<float> X;

	public NodeValueOutput<float> Y;

	public NodeValueOutput<float> Z;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A non-null instance means the runtime node already exists, and the call fails rather
		// than replacing it.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3 unpack_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3();
		TypedNodeInstance = unpack_Float;
		// The returned value is null if N is not compatible with the runtime node type;
		// TypedNodeInstance is set regardless.
		return unpack_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0, counted after the base's own inputs, is V; any other value has one subtracted
		// so the index stays relative.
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
			switch (index)
			{
			case 0:
				result = X;
				break;
			case 1:
				result = Y;
				break;
			case 2:
				result = Z;
				break;
			default:
				// Taking off three removes this level's outputs from the count: with no base
				// outputs, index 4 returns null and leaves 1.
				index -= 3;
				return null;
			}
		}
		else
		{
			result = outputInternal;
		}
		return result;
	}

	public override string NodeName => "Unpack xyz";

	// Base members take positions 0 to 2, V takes 3, and X, Y, Z take 4 to 6; any other value
	// throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => base.persistent, 
		1 => base.updateOrder, 
		2 => base.EnabledField, 
		3 => V, 
		4 => X, 
		5 => Y, 
		6 => Z, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	// This static hides a base member of the same name and returns a new wrapper with no runtime
	// node.
	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float3();
	}

	protected override void InitializeSyncMembers()
	{
		// The base initialisation must run first; after that, V has no target and the outputs are
		// fresh objects.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float3>>();
		X = new NodeValueOutput<float>();
		Y = new NodeValueOutput<float>();
		Z = new NodeValueOutput<float>();
	}
}
