/*
 * Wraps the runtime node Mul_Double4x4_Double4 as a synced node producing double4. Input A reads
 * another node's double4x4 output and input B a double4 output. TypedNodeInstance keeps one
 * runtime node at a time: Instantiate makes it if none is held, AssociateInstanceInternal attaches
 * one, and ClearInstance resets it to null. A and B are added after the base inputs and sit at
 * sync indices 3 and 4.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Object;
using ProtoFlux.Runtimes.Execution.Nodes.Packing;
using ProtoFlux.Runtimes.Execution.Nodes.Fields;
using ProtoFlux.Runtimes.Execution.Nodes.Context;
using ProtoFlux.Runtimes.Execution.Nodes.Casting;
using ProtoFlux.Runtimes.Execution.Nodes.Async;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Double4x4_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>> A;

	// Reference to the double4 output feeding B; it is null before InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double4>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4();
		TypedNodeInstance = instance;
		// as gives null for an incompatible N, while TypedNodeInstance is left set to the new
		// node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		// Reached only when the node is not this runtime type; the held instance is left
		// unchanged.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the two inputs that GetInputInternal serves.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
		{
			return baseInput;
		}
		// When the base returned null, index 0 is A and 1 is B; other values lose 2, so 3 returns
		// as 1 along with null.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	// The shown name is the ASCII letter x.
	public override string NodeName => "x";

	public Mul_Double4x4_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Each index names one member: 0 to 2 are inherited, 3 is A and 4 is B; any other index
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double4();
	}
}
