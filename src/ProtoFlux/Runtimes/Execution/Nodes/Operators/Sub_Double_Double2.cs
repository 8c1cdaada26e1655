/*
 * Engine component for the runtime Sub_Double_Double2 node with a double2 output. Unlike
 * Sub_Double2_Double, the scalar is the first input: A reads a double and B reads a double2.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, which NodeInstance returns, and
 * ClearInstance resets it. A and B are addressed by index after the base class's members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;
using Elements.Data;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Sub")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Double_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed, and a second call throws until ClearInstance has run.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2 sub_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2();
		TypedNodeInstance = sub_Double_Double;
		// If N cannot hold the node, the result is null even though TypedNodeInstance has already
		// been assigned.
		return sub_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2 sub_Double_Double)
		{
			TypedNodeInstance = sub_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		// The base class consumes its own input indices first, and only a null result lets A (0)
		// or B (1) be chosen here.
		if (inputInternal != null)
		{
			return inputInternal;
		}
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 return inherited members and 3 and 4 return A and B; anything else throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Sub_Double_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double2();
	}
}
