/*
 * Presents the runtime node Mul_Double4x4_Double3 as a synced node with a double3 output. Its
 * input A links to a double4x4 output and input B to a double3 output of other nodes. The runtime
 * node lives in TypedNodeInstance, which Instantiate or AssociateInstanceInternal sets and
 * ClearInstance clears, and Instantiate refuses to run while a node is held. GetInputInternal
 * appends A and B after the base inputs, and GetSyncMember puts them at 3 and 4.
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
public class Mul_Double4x4_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// Reference to the double4x4 output feeding A; it is created in InitializeSyncMembers, not at
	// declaration.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<double3>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating a second runtime node throws, so release the first with ClearInstance.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node of this runtime type replaces the current one; another type throws
		// ArgumentException and changes nothing.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
		{
			return baseInput;
		}
		// With no base input found, 0 maps to A and 1 to B; beyond that 2 is taken off, so 2
		// leaves as 0 and null is returned.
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

	// The name is a plain ASCII letter x, and this class sets no OverrideOverviewMode.
	public override string NodeName => "x";

	public Mul_Double4x4_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Index order is persistent, updateOrder, EnabledField, then A and B; values outside 0 to
		// 4 throw.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double4x4_Double3();
	}
}
