/*
 * Editor-side wrapper for the runtime IsUserAnchored node, a value function that yields a bool
 * from a single User input. Instantiate creates the one runtime node and AssociateInstanceInternal
 * binds an existing one. ClearInstance drops the node so the wrapper can be instantiated again.
 * Input lookup appends User after the base inputs, and GetSyncMember lists it after the three
 * shared members.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
public class IsUserAnchored : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Connection to whatever node outputs the User whose state is queried; it starts empty after
	// InitializeSyncMembers.
	public SyncRef<INodeObjectOutput<User>> User; 
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// The one-instance rule: ClearInstance must run before Instantiate can be called
			// again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored();
		TypedNodeInstance = iNode;
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		// Reached for null or any node not of this runtime type or a subclass.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsUserAnchored));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input, User, on top of the base count.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first; null means index has already been reduced past them.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return User;
		}
		// Moving index past User keeps the count right for the caller.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<User>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// User is the only own member, at index 3; indices above 3 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => User, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static IsUserAnchored __New()
	{
		return new IsUserAnchored();
	}
}
