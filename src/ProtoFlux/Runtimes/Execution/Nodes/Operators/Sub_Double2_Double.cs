/*
 * Connects the runtime Sub_Double2_Double node to an engine component that outputs a double2. A
 * takes a double2 source and B takes a double source. Instantiate creates the runtime node once
 * and stores it in TypedNodeInstance, AssociateInstanceInternal can adopt an existing node
 * instead, and ClearInstance releases it. Input and sync-member lookups place A and B after the
 * base class's own indices.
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
public class Sub_Double2_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		// A node that is already set blocks a second instantiation, so callers have to clear it
		// first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double sub_Double2_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double();
		TypedNodeInstance = sub_Double2_Double;
		return sub_Double2_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type pattern accepts this runtime type and anything derived from it, and throws
		// ArgumentException for other types.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double sub_Double2_Double)
		{
			TypedNodeInstance = sub_Double2_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Out-of-range indices leave this class reduced by its two inputs, e.g. 4 becomes
				// 2 with a null result, so the caller can keep searching.
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited persistent, updateOrder and EnabledField take 0 to 2, so A and B follow at 3
		// and 4; larger or negative indices throw ArgumentOutOfRangeException.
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

	public static Sub_Double2_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double2_Double();
	}
}
