/*
 * Engine component for the runtime Sub_Double3_Double node, with a double3 output and two synced
 * references: A is wired to a double3 source and B to a double source. The component keeps one
 * runtime node in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and emptied
 * by ClearInstance. Index-based lookups reach A and B only after the base class has handled its
 * own slots.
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
public class Sub_Double3_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		// If this is called twice without ClearInstance in between, it throws
		// InvalidOperationException and keeps the first node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double sub_Double3_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double();
		TypedNodeInstance = sub_Double3_Double;
		// The assignment comes before the cast, so a wrong N yields null but leaves the node
		// recorded.
		return sub_Double3_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double sub_Double3_Double)
		{
			TypedNodeInstance = sub_Double3_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		// A non-null result means the index belonged to the base class, and it is returned
		// unchanged.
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
				// Two is subtracted to skip past A and B, e.g. index 2 leaves 0 and returns null.
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// This numbering, with A at 3 and B at 4 after the three inherited members, has to match
		// InitializeSyncMembers.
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

	public static Sub_Double3_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double3_Double();
	}
}
