/*
 * Wraps the runtime node type MultiSlerpWithMagnitude_Color as a synced component: Operands holds
 * references to color outputs and Lerp a reference to one float output. Unlike the cosine-lerp
 * wrappers it reports the name SlerpWithMagnitude and carries a FeatureUpgradeReplacement
 * attribute mapping Color to ColorX. Instantiate creates the runtime node or
 * AssociateInstanceInternal adopts one, and TypedNodeInstance keeps it until ClearInstance. Index
 * lookups consult the base class first, then give Lerp as single-input slot 0 and Operands as list
 * slot 0.
 */
using System;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Grouping("Core.Math.MultiSlerpWithMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiSlerpWithMagnitude_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	// References to color outputs; list slot 0 after the base class's lists.
	public SyncRefList<INodeValueOutput<color>> Operands;

	// Reference to a float output; single-input slot 0 after the base class's inputs.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call while a node is bound throws InvalidOperationException; the created node is
	// stored in TypedNodeInstance before it is returned as N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color multiSlerpWithMagnitude_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color();
		TypedNodeInstance = multiSlerpWithMagnitude_Color;
		return multiSlerpWithMagnitude_Color as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only a MultiSlerpWithMagnitude_Color (or subclass); anything else throws
		// ArgumentException with the expected type name.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Color)?.ToString());
	}

	// Drops the binding so Instantiate can create a node again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The +1 counts Lerp and must match GetInputInternal; the list count's +1 counts Operands.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: with nothing from the base, index 0 returns Lerp; index 3 is decremented to 2
		// and null reports no match at this level.
		if (index == 0)
		{
			return Lerp;
		}
		index--;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "SlerpWithMagnitude";

	public MultiSlerpWithMagnitude_Color()
	{
	}

	// Base members are initialized first; Operands and Lerp are null before this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<color>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Base members occupy 0 to 2, Operands 3 and Lerp 4; any other index throws, so reordering
	// changes which member an index returns.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static MultiSlerpWithMagnitude_Color __New()
	{
		return new MultiSlerpWithMagnitude_Color();
	}
}
