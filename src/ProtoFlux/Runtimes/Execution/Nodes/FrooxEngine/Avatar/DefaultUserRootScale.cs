/*
 * Exposes a runtime execution node producing a float as a synced component with one input
 * reference, to a node supplying a UserRoot. It shares its Grouping and the NodeName string
 * "DefaultUserScale" with the DefaultUserScale component, which takes a User instead. Like the
 * other node components here, it holds at most one typed runtime instance. Its single input index
 * comes after the base class's inputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars" })]
[Grouping("Engine.Avatars.DefaultUserScale")]
public class DefaultUserRootScale : ValueFunctionNode<FrooxEngineContext, float>
{
	public SyncRef<INodeObjectOutput<UserRoot>> User;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if an instance already exists. Otherwise it stores the new node and returns it,
		// or returns null when N is not compatible, with the node still stored.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale defaultUserRootScale = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale());
		return defaultUserRootScale as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern check accepts this runtime type or a subclass. Anything else throws
		// ArgumentException and leaves TypedNodeInstance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale defaultUserRootScale)
		{
			TypedNodeInstance = defaultUserRootScale;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserRootScale));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// After the base has consumed its inputs, relative index 0 is the only one this class
		// owns. Anything higher is lowered by 1 for a subclass, so 2 becomes 1.
		if (index == 0)
		{
			return User;
		}
		index -= 1;
		return null;
	}

	// This name differs from the class name and equals DefaultUserScale's, so the two components
	// report the same NodeName while taking different input types.
	public override string NodeName => "DefaultUserScale";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<UserRoot>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// User is index 3, after the three base members, and any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => User, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DefaultUserRootScale __New()
	{
		return new DefaultUserRootScale();
	}
}
