/*
 * Synced wrapper around the runtime Ease-Out Bounce node for doubles, holding one Time input
 * reference; the float variant below shares its Grouping string. Instantiate creates the runtime
 * node or AssociateInstanceInternal binds one, and ClearInstance releases it.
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
[Grouping("Core.Math.Easing.OutBounce")]
public class EaseOutBounceDouble : ValueFunctionNode<ExecutionContext, double>
{
	/// <summary>
	/// This is input 0 of this class and sync member 3, and it is null until InitializeSyncMembers
	/// has run.
	/// </summary>
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown while a runtime node is still attached, whether it was created here or bound
			// through AssociateInstanceInternal.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble easeOutBounceDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble();
		TypedNodeInstance = easeOutBounceDouble;
		return easeOutBounceDouble as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one input on top of whatever the base class declares, which must match the single case
	/// in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The ref index lets each level subtract its own inputs. With index 0 Time is returned;
		// with index 1 the index becomes 0 and null is returned.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Bounce";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Creates a component with no runtime node, so Instantiate or AssociateInstanceInternal must
	/// follow before NodeInstance is non-null.
	/// </summary>
	public static EaseOutBounceDouble __New()
	{
		return new EaseOutBounceDouble();
	}
}
