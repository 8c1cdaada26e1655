/*
 * Synced engine-side wrapper for the runtime node of the same name, with an AngularVelocity input
 * of double3 and a DeltaTime input of double, producing a doubleQ. Instantiate creates and binds
 * the runtime node, AssociateInstanceInternal binds an existing one, and ClearInstance unbinds it.
 * Input lookup shares one index with the base class, and GetSyncMember maps fixed indices onto the
 * fields that InitializeSyncMembers creates.
 */
using System;
using System.Runtime.InteropServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

[GroupingAttribute("Core.Math.Rotation.AngularVelocityDelta")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation")]
public class AngularVelocityDelta_doubleQ : ValueFunctionNode<ExecutionContext, doubleQ>
{
	public SyncRef<INodeValueOutput<double3>> AngularVelocity;

	public SyncRef<INodeValueOutput<double>> DeltaTime;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance sets TypedNodeInstance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ();
		TypedNodeInstance = obj;
		// The instance is stored before the cast, so if N does not fit the runtime type the caller
		// gets null while the node stays bound.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ angularVelocityDelta_doubleQ = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ;
		if (angularVelocityDelta_doubleQ != null)
		{
			TypedNodeInstance = angularVelocityDelta_doubleQ;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AngularVelocityDelta_doubleQ)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are tried first; only when the base returns null is the remaining index
		// matched against the two inputs here.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return AngularVelocity;
		case 1:
			return DeltaTime;
		default:
			// Beyond the two inputs the index is lowered by 2 for whoever asks next, e.g. 3
			// reaching the switch leaves as 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "AngularVelocityDelta";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		AngularVelocity = new SyncRef<INodeValueOutput<double3>>();
		DeltaTime = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited members and 3 and 4 are the inputs; any other value throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => AngularVelocity, 
			4 => DeltaTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new AngularVelocityDelta_doubleQ __New()
	{
		return new AngularVelocityDelta_doubleQ();
	}
}
