/*
 * Wraps one runtime node of type global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color as a
 * synced component. Instantiate or AssociateInstanceInternal sets the held instance, and
 * ClearInstance drops it. The single input N comes after the inherited inputs and is sync member
 * 3.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Grouping("Core.Math.Cos")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Cos_Color : ValueFunctionNode<ExecutionContext, color>
{
	public SyncRef<INodeValueOutput<color>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without a ClearInstance in between throws, so the wrapper never
		// swaps its runtime node silently.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color cos_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color();
		TypedNodeInstance = cos_Color;
		// The new node is stored even when the cast to N yields null because N is an unrelated
		// type.
		return cos_Color as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Color));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Here index 0 means the first slot after the base inputs. On a miss, the index drops by
		// this class's one input so a later lookup can keep counting.
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

	public override string NodeName => "Cos";

	public Cos_Color()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<color>>();
	}

	public override ISyncMember GetSyncMember(int index)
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

	public static Cos_Color __New()
	{
		return new Cos_Color();
	}
}
