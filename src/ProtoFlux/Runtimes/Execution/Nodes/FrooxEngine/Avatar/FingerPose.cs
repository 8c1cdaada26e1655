/*
 * Exposes a runtime execution void node as a synced component. It takes references to a node
 * supplying an IFingerPoseSourceComponent and to one supplying a BodyNode value, and offers two
 * outputs: a float3 Position and a floatQ Rotation. Unlike the input references, the outputs are
 * NodeValueOutput objects created by this component. Inputs and outputs each resolve through the
 * base class first and then through this class's two entries. GetSyncMember lists inputs before
 * outputs, after the three base members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars" })]
public class FingerPose : VoidNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<IFingerPoseSourceComponent>> PoseSource;

	public SyncRef<INodeValueOutput<BodyNode>> FingerNode;

	// Position and Rotation are created in InitializeSyncMembers alongside the two input
	// references and are served by GetOutputInternal rather than GetInputInternal.
	public NodeValueOutput<float3> Position;

	public NodeValueOutput<floatQ> Rotation;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown until ClearInstance nulls TypedNodeInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose fingerPose = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose());
		// An incompatible N yields null here even though TypedNodeInstance has already been set.
		return fingerPose as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts this runtime type or a subclass and replaces any current instance; other node
		// types throw ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose fingerPose)
		{
			TypedNodeInstance = fingerPose;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.FingerPose));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs and two outputs are added to the base counts, served at relative indices 0 and 1
	// by the two lookups below.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return PoseSource;
		case 1:
			return FingerNode;
		default:
			// Beyond FingerNode the index drops by 2 so a subclass can continue from its own zero.
			index -= 2;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Follows the same convention as inputs: the base handles its outputs first. For example,
		// with k base outputs, overall index k+1 arrives as 1 and returns Rotation.
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		switch (index)
		{
		case 0:
			return Position;
		case 1:
			return Rotation;
		default:
			// Beyond Rotation the index drops by 2 for a subclass's outputs.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		PoseSource = new SyncRef<INodeObjectOutput<IFingerPoseSourceComponent>>();
		FingerNode = new SyncRef<INodeValueOutput<BodyNode>>();
		Position = new NodeValueOutput<float3>();
		Rotation = new NodeValueOutput<floatQ>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inputs PoseSource and FingerNode take 3 and 4, outputs Position and Rotation take 5 and
		// 6, and any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => PoseSource, 
			4 => FingerNode, 
			5 => Position, 
			6 => Rotation, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FingerPose __New()
	{
		return new FingerPose();
	}
}
