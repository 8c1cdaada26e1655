/*
 * Editor-side wrapper that exposes the four stored components of a floatQ as separate float
 * outputs, X, Y, Z and W. The value arrives through the V reference to an upstream output. It uses
 * the same Unpack4 grouping and "Unpack xyzw" name as the float4 unpacker, and only the type of V
 * differs between them. One runtime node of the matching type is kept in TypedNodeInstance; it is
 * created by Instantiate, bound by AssociateInstanceInternal, and cleared by ClearInstance.
 * Lookups by index resolve the base class's slots first, then V, then the outputs in X, Y, Z, W
 * order.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_FloatQ : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<floatQ>> V;

	public NodeValueOutput<float> X;

	public NodeValueOutput<float> Y;

	public NodeValueOutput<float> Z;

	public NodeValueOutput<float> W;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws, so the existing runtime node is never
		// replaced.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ unpack_FloatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ();
		TypedNodeInstance = unpack_FloatQ;
		// If N is incompatible, the cast returns null while the node remains stored.
		return unpack_FloatQ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact runtime node type is accepted; anything else falls through to the
		// exception below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 after the base lookup means V; for any other value, one is subtracted so the
		// index skips this level.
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
			case 3:
				result = W;
				break;
			default:
				// With no base outputs, index 4 is one past W, so it returns null and leaves index
				// at 0.
				index -= 4;
				return null;
			}
		}
		else
		{
			result = outputInternal;
		}
		return result;
	}

	public override string NodeName => "Unpack xyzw";

	// Numbering is fixed: base members at 0 to 2, V at 3, and X, Y, Z, W at 4 to 7; anything else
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
		7 => W, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_FloatQ();
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first; the reference and the four outputs are only created
		// here.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>>();
		X = new NodeValueOutput<float>();
		Y = new NodeValueOutput<float>();
		Z = new NodeValueOutput<float>();
		W = new NodeValueOutput<float>();
	}
}
