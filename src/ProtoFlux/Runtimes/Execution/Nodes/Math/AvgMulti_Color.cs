/*
 * Wraps the runtime AvgMulti_Color node, named "Avg", as an engine node whose Operands list
 * references color outputs. InitializeSyncMembers creates that list. Instantiate or
 * AssociateInstanceInternal then binds one runtime instance into TypedNodeInstance, and
 * ClearInstance unbinds it. GetInputListInternal and GetSyncMember expose Operands by index, after
 * the base members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Data;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.AvgMulti")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class AvgMulti_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	// Each entry references another node's color output; the list is null until
	// InitializeSyncMembers runs.
	public SyncRefList<INodeValueOutput<color>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call while an instance is bound throws, so ClearInstance must come first. The new
	// node is stored even if N does not fit, in which case the as cast returns null.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color avgMulti_Color = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color;
		if (avgMulti_Color != null)
		{
			TypedNodeInstance = avgMulti_Color;
			return;
		}
		// On a type mismatch, TypedNodeInstance keeps whatever it held before.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Color));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0 is this class's one list, the first after the base's. Any other index is lowered
		// by one and null is returned; for example, 2 leaves as 1.
		switch (index)
		{
			case 0 :
			{
				return Operands;
			}
			default:
			{
				index -= 1;
				return null;
			}
		}
	}

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<color>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 is Operands; any other index throws.
		switch (index)
		{
			case 0 :
			{
				return persistent;
			}
			case 1 :
			{
				return updateOrder;
			}
			case 2 :
			{
				return EnabledField;
			}
			case 3 :
			{
				return Operands;
			}
			default:
			{
				throw new ArgumentOutOfRangeException();
			}
		}
	}

	public static AvgMulti_Color __New()
	{
		return new AvgMulti_Color();
	}
}
