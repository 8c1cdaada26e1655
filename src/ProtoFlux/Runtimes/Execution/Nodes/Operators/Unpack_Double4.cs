/*
 * Editor-side wrapper that breaks a double4 into four double outputs, X, Y, Z and W, read from the
 * upstream output referenced by V. It holds at most one matching runtime node: Instantiate builds
 * one, AssociateInstanceInternal binds an existing one after a type check, and ClearInstance
 * releases it. The input and output lookups pass each index to the base class first, so the base's
 * slots always come before V and before the four component outputs. The counts reported by
 * NodeInputCount and NodeOutputCount must agree with those lookups: one extra input and four extra
 * outputs.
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
public class Unpack_Double4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<double4>> V;

	public NodeValueOutput<double> X;

	public NodeValueOutput<double> Y;

	public NodeValueOutput<double> Z;

	public NodeValueOutput<double> W;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate twice without ClearInstance in between throws instead of replacing
		// the held node.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4 unpack_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4();
		TypedNodeInstance = unpack_Double;
		return unpack_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any other node type is rejected with ArgumentException, and the current instance is left
		// unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4));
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
		// Index 0 after the base lookup is V; for any other value, one is taken off so the index
		// skips this level's single input.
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
			// Example with no base outputs: index 3 gives W, while index 6 returns null and leaves
			// index at 2.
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

	// The base members take 0 to 2, so V is 3 and X to W are 4 to 7; any other value throws
	// ArgumentOutOfRangeException.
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

	// The new modifier hides a base static of the same name; this returns a fresh wrapper with no
	// runtime node attached.
	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double4();
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// V starts with no target; it is only linked to an upstream output later.
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double4>>();
		X = new NodeValueOutput<double>();
		Y = new NodeValueOutput<double>();
		Z = new NodeValueOutput<double>();
		W = new NodeValueOutput<double>();
	}
}
