/*
 * Represents the runtime node Mul_Double_Double2 as a synced node with a double2 output. Input A
 * links to another node's double output and input B to a double2 output. TypedNodeInstance holds
 * the bound runtime node: Instantiate or AssociateInstanceInternal sets it, ClearInstance clears
 * it, and Instantiate throws while it is set. The two inputs follow the base inputs in
 * GetInputInternal and hold sync indices 3 and 4.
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
public class Mul_Double_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;

	// Reference to the double2 output feeding B; it is null until InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double2>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per wrapper, so call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Overwrites any existing instance; a node of another type throws instead.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count plus A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
		{
			return baseInput;
		}
		// When the base found nothing, 0 returns A and 1 returns B; otherwise the index drops by
		// 2, so 2 becomes 0, and null is returned.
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

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "×";

	public Mul_Double_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are built first; A and B exist only after this runs.
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Three inherited members sit at 0 to 2, then A and B; any other index throws.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double_Double2();
	}
}
