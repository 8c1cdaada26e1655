/*
 * Exposes a runtime execution node producing a float as a synced component with one input
 * reference, to a node supplying a User. It and DefaultUserRootScale share one Grouping and the
 * NodeName "DefaultUserScale" and differ in input type. The component creates or adopts one typed
 * runtime instance, releases it through ClearInstance, and resolves its one input after the base
 * class's.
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
public class DefaultUserScale : ValueFunctionNode<FrooxEngineContext, float>
{
	public SyncRef<INodeObjectOutput<User>> User;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate works once per instance lifetime: it throws while TypedNodeInstance is
		// non-null, and only ClearInstance enables it again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale defaultUserScale = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale());
		return defaultUserScale as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing runtime node of this type or a subclass. Any other node throws
		// ArgumentException, and TypedNodeInstance is left as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale defaultUserScale)
		{
			TypedNodeInstance = defaultUserScale;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.DefaultUserScale));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input to the base count, which GetInputInternal serves at relative index 0.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return User;
		}
		// Relative indices past 0 are lowered by 1 so a subclass can continue from its own zero.
		// For example, 3 becomes 2.
		index -= 1;
		return null;
	}

	public override string NodeName => "DefaultUserScale";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<User>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// persistent, updateOrder and EnabledField occupy 0–2 and User is 3; any other index
		// throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => User, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DefaultUserScale __New()
	{
		return new DefaultUserScale();
	}
}
