/*
 * Float counterpart of the Ease-Out Circular component. It has one Time input reference and a
 * single runtime node instance, managed through Instantiate, AssociateInstanceInternal and
 * ClearInstance, plus index lookups for inputs and sync members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0618

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
[Grouping("Core.Math.Easing.OutCircular")]
public class EaseOutCircularFloat : ValueFunctionNode<ExecutionContext, float>
{
	/// <summary>
	/// Refers to a float output, and is input 0 of this class and sync member 3.
	/// </summary>
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns null while no runtime node is attached.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The runtime node is created fresh, and nothing from the Time reference is copied into it
		// here.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat easeOutCircularFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat();
		TypedNodeInstance = easeOutCircularFloat;
		return easeOutCircularFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularFloat));
	}

	public override void ClearInstance()
	{
		// Drops only the reference, which lets Instantiate or AssociateInstanceInternal attach a
		// new node.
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
		// When the base class returns null, index 0 is Time and other values fall through minus 1;
		// for example, 5 becomes 4.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Circular";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// The fixed order is persistent, updateOrder, EnabledField, Time, and any out-of-range index
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static EaseOutCircularFloat __New()
	{
		return new EaseOutCircularFloat();
	}
}
