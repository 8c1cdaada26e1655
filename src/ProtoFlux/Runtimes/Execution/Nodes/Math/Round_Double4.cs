/*
 * Wraps a ProtoFlux rounding node for double4 values, reading its operand through the single input
 * reference, N. Instantiate makes the typed runtime node, AssociateInstanceInternal attaches an
 * existing one, and ClearInstance detaches it. Indexed lookups place N after whatever the base
 * class contributes.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.Round")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Round_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double4>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws. The new node is assigned to
	// TypedNodeInstance in the same expression that produces the return value.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4 typedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4());
		return typedNodeInstance as N;
	}

	// Rejects any node that does not cast to this runtime type by throwing ArgumentException. It
	// does not check for an existing binding, so it silently replaces one.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4;
		if (typedNodeInstance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Double4));
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base inputs plus N; GetInputInternal maps exactly one extra slot.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

	public override string NodeName => "Round";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double4>>();
	}

	// Fixed order: persistent, updateOrder, EnabledField, then N at 3. Out-of-range indices throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Round_Double4 __New()
	{
		return new Round_Double4();
	}
}
