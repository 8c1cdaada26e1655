/*
 * Editor-side wrapper for the float Ease-In/Out Circular runtime node. It keeps one synced
 * reference, Time, to another node's float output, and binds to a single runtime node instance.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance resets it.
 * GetInputInternal and GetSyncMember expose Time after the inherited members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutCircular")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutCircularFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCircularFloat);

	// Hides the base property with the concrete runtime type, and NodeInstance returns the same
	// object as INode; only the methods below can set it.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCircularFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling this twice with no ClearInstance in between throws. The node is stored before
		// the cast, so if it is not an N the caller gets null while the instance stays kept.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCircularFloat();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Subclasses of the runtime type also match; a null node or any other type falls through
		// to the ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCircularFloat typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCircularFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		// A non-null result means the index fell among the base inputs. Otherwise index 0 is Time,
		// and subtracting 1 keeps the index relative for anything counted after this class.
		if (result != null) return result;
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Circular";

	public EaseInOutCircularFloat()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	public static EaseInOutCircularFloat __New() => new EaseInOutCircularFloat();
}
