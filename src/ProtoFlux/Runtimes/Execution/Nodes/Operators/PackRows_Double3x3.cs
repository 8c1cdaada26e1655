/*
 * Wraps the runtime PackRows_Double3x3 node, which produces a double3x3 value from three double3
 * inputs. The rows are SyncRef fields created in InitializeSyncMembers after the base members.
 * They are reachable both as inputs 0 to 2 of this block and as sync members 3 to 5. NodeType
 * names the runtime class that Instantiate builds, and TypedNodeInstance keeps that single
 * instance.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackRows")]
public class PackRows_Double3x3 : ValueFunctionNode<ExecutionContext, double3x3>
{
	// Reference to another node's double3 output, used as Row0. The field stays null until
	// InitializeSyncMembers assigns it.
	public SyncRef<INodeValueOutput<double3>> Row0;

	public SyncRef<INodeValueOutput<double3>> Row1;

	public SyncRef<INodeValueOutput<double3>> Row2;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3));
	}

	// Dropping the instance is what lets Instantiate succeed again on this wrapper.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Row0;
		case 1:
			return Row1;
		case 2:
			return Row2;
		default:
			// Past the three rows, the index is reduced by 3 before null is returned, so an
			// incoming 4 leaves as 1.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Pack Rows";

	public PackRows_Double3x3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base call comes first and the rows follow, matching their places after the three
		// base entries in GetSyncMember.
		base.InitializeSyncMembers();
		Row0 = new SyncRef<INodeValueOutput<double3>>();
		Row1 = new SyncRef<INodeValueOutput<double3>>();
		Row2 = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Row0, 
			4 => Row1, 
			5 => Row2, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PackRows_Double3x3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double3x3();
	}
}
