/*
 * Binds the runtime Sub_Color_Float node to an engine component with a color output and two synced
 * input references, A for a color and B for a float. The FeatureUpgradeReplacement attribute links
 * it to "ColorManagement" with the arguments "Color" and "ColorX", and it matches Sub_ColorX_Float
 * except that it uses color instead of colorX. TypedNodeInstance holds the runtime node that
 * Instantiate creates or AssociateInstanceInternal adopts.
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
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class Sub_Color_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Adds two to the inherited count, one for each case that GetInputInternal answers itself.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float sub_Color_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float();
		TypedNodeInstance = sub_Color_Float;
		return sub_Color_Float as N;
	}

	// This does not check for an existing instance, so it overwrites one. Any node of another type
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float sub_Color_Float)
		{
			TypedNodeInstance = sub_Color_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first. Only when it returns null does the
		// remaining index pick A (0) or B (1).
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
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order 0 to 4 must stay aligned with InitializeSyncMembers; swapping cases would
		// change which member each index reaches.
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

	public static Sub_Color_Float __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color_Float();
	}
}
