/*
 * Wraps a runtime Sub_ColorX_Float node as an engine component whose output is colorX, with two
 * synced input references: A reads a colorX and B reads a float. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, NodeInstance exposes it, and ClearInstance
 * empties it. GetInputInternal and GetSyncMember address A and B by index after the members the
 * base class owns.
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
public class Sub_ColorX_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		// Only one runtime node per wrapper is allowed, so a second call throws until
		// ClearInstance resets the reference.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float sub_ColorX_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float();
		TypedNodeInstance = sub_ColorX_Float;
		// The node is stored before the cast, so if N does not fit, the caller gets null while
		// TypedNodeInstance stays set.
		return sub_ColorX_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float sub_ColorX_Float)
		{
			TypedNodeInstance = sub_ColorX_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float));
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
				// Indices past A and B are reduced by two so an outer caller can keep counting,
				// e.g. 3 returns null and leaves 1.
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 hold the inherited persistent, updateOrder and EnabledField members, which
		// puts A at 3 and B at 4; any other index throws.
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

	public static Sub_ColorX_Float __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_ColorX_Float();
	}
}
