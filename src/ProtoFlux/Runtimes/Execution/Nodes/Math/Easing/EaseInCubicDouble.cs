/*
 * Wraps the runtime ease-in cubic node as a synced node whose only added input is a double Time
 * reference. The runtime node is created by Instantiate or adopted by AssociateInstanceInternal,
 * and it is held in TypedNodeInstance until ClearInstance empties it. Inputs are numbered after
 * the base class's inputs: NodeInputCount adds one, and GetInputInternal maps the first index past
 * the base inputs to Time.
 */
using ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
[Grouping("Core.Math.Easing.InCubic")]
public class EaseInCubicDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a runtime node is already held, so ClearInstance must run before a second call;
	// the new node is stored before it is cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Only the matching runtime node type is accepted; any other node, null included, raises
	// ArgumentException and leaves the held instance as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble easeInCubicDouble)
		{
			TypedNodeInstance = easeInCubicDouble;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCubicDouble)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<double>> Time;

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// The index is read after the base call has had it by ref, so 0 here selects Time; a
		// larger value, say 2, is reduced to 1 and null is returned.
		if (index == 0)
		{
			return Time;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Ease-In Cubic";

	public EaseInCubicDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slot 3 is Time, after the three base members, and any index outside 0 to 3 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInCubicDouble __New()
	{
		return new EaseInCubicDouble();
	}
}
