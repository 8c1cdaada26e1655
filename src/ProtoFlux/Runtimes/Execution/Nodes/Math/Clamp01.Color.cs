/*
 * Connects a synced component holding one color input, N, to a runtime Clamp01_Color node. The
 * node is created in Instantiate or taken as given in AssociateInstanceInternal, and either way it
 * is stored in TypedNodeInstance. The class is also tagged with a FeatureUpgradeReplacement
 * attribute whose arguments are "ColorManagement", 0, "Color" and "ColorX".
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Data;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Grouping("Core.Math.Clamp01")]
public class Clamp01_Color : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The generic N here hides the field N and stands for the requested type; if the created node
	// is not that type, the caller gets null while the node stays bound.
	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance empties TypedNodeInstance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color clamp01_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color();
		TypedNodeInstance = clamp01_Color;
		return clamp01_Color as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Color));
	}

	// After this, NodeInstance returns null and Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Base inputs are resolved first; only when the base returns null is index read against this
	// class's own slot.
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

	public override string NodeName => "Clamp01";

	public Clamp01_Color()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Clamp01_Color __New()
	{
		return new Clamp01_Color();
	}
}
