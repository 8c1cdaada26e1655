/*
 * Holds the runtime PackRows_Double4x4 node, which outputs a double4x4 built from four double4
 * inputs. Row0 through Row3 are created in InitializeSyncMembers and exposed in two numberings.
 * GetInputInternal gives them as inputs 0 to 3 after the base inputs, and GetSyncMember gives them
 * as sync members 3 to 6. Instantiate makes the runtime node fresh, or AssociateInstanceInternal
 * attaches one, and NodeInstance returns whichever is held.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackRows")]
public class PackRows_Double4x4 : ValueFunctionNode<ExecutionContext, double4x4>
{
	public SyncRef<INodeValueOutput<double4>> Row0;

	public SyncRef<INodeValueOutput<double4>> Row1;

	public SyncRef<INodeValueOutput<double4>> Row2;

	public SyncRef<INodeValueOutput<double4>> Row3;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once and hands it back as N. TypedNodeInstance must be empty first,
	// which holds for a new wrapper or after ClearInstance.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four rows on top of the base count, and the same four appear as cases 0 to 3 in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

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
		case 3:
			return Row3;
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Pack Rows";

	public PackRows_Double4x4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Row0 = new SyncRef<INodeValueOutput<double4>>();
		Row1 = new SyncRef<INodeValueOutput<double4>>();
		Row2 = new SyncRef<INodeValueOutput<double4>>();
		Row3 = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// For example, index 6 gives Row3, while 7 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Row0, 
			4 => Row1, 
			5 => Row2, 
			6 => Row3, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a new wrapper, not a runtime node. The runtime node still comes
	// from Instantiate.
	public static PackRows_Double4x4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Double4x4();
	}
}
