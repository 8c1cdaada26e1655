/*
 * Wraps the runtime PackRows_Double2x2 node, which yields a double2x2 from two double2 inputs,
 * Row0 and Row1. Instantiate creates the runtime node, or AssociateInstanceInternal attaches an
 * existing one. Either way it lands in TypedNodeInstance until ClearInstance empties it. Input
 * lookup asks the base class first and only then maps the remaining index to Row0 or Row1.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackRows")]
public class PackRows_Double2x2 : ValueFunctionNode<ExecutionContext, double2x2>
{
	public SyncRef<INodeValueOutput<double2>> Row0;

	public SyncRef<INodeValueOutput<double2>> Row1;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the matching runtime type is accepted. Unlike Instantiate, this replaces an already
		// stored instance without a check.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two extra inputs, matching the two cases in GetInputInternal and the two row entries in
	// GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result from the base class is returned as is, so Row0 and Row1 are only
		// reached when the base yields null.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Row0;
		case 1:
			return Row1;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Pack Rows";

	public PackRows_Double2x2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Row0 = new SyncRef<INodeValueOutput<double2>>();
		Row1 = new SyncRef<INodeValueOutput<double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 and 4 are the rows. Index 5 or any negative
		// index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Row0, 
			4 => Row1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PackRows_Double2x2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double2x2();
	}
}
