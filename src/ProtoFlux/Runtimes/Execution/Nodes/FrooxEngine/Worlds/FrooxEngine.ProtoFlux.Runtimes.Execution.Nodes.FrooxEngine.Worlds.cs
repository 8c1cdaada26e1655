/*
 * Engine-side wrapper for a user-joined event node. The node has one bool input that is only
 * host-related by name, one impulse fired on join, and one output carrying the joined User. The
 * node is linked to a Proxy component on its slot. When the node is loaded through the legacy
 * loader interface, Load creates that proxy and points it back at the wrapper. As with the other
 * wrappers, the wrapper owns at most one runtime node instance and exposes its members through
 * base-first flat indices.
 */
using System;
using System.Net.Mail;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.Commands;
using FrooxEngine.CommonAvatar;
using FrooxEngine.FrooxEngine.ProtoFlux;
using FrooxEngine.LogiX;
using FrooxEngine.LogiX.Assets;
using FrooxEngine.LogiX.Audio;
using FrooxEngine.LogiX.Input;
using FrooxEngine.LogiX.ProgramFlow;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;
using Renderite.Shared;
using SharpPipe;
using SkyFrost.Base.Models;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World" })]
public class UserJoined : ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined.Proxy>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<bool>> OnlyHost;

	public SyncRef<ISyncNodeOperation> OnJoined;

	public NodeObjectOutput<User> JoinedUser;

	// Passes node and control to the base Load and does not use onRemapped. It then attaches a new
	// Proxy, running its attach behavior, and sets the proxy's Node target to this wrapper. A
	// fresh proxy is attached on each call.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		((ProtoFluxEngineProxy)base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined.Proxy>(runOnAttachBehavior: true)).Node.Target = this;
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// At most one instance: a second call throws until ClearInstance. A type N that is not
	// compatible with the node type yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined userJoined = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined();
		TypedNodeInstance = userJoined;
		return userJoined as N;
	}

	// Replaces any current instance without checking; any other node type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined userJoined)
		{
			TypedNodeInstance = userJoined;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.UserJoined));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Each +1 matches the single case in the matching Get…Internal method below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	// OnlyHost is local input 0 after the base inputs; a larger index is reduced by 1 and gives
	// null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return OnlyHost;
		default:
			index--;
			return null;
		}
	}

	// JoinedUser is local output 0 after the base outputs, using the same reduce-by-one rule.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return JoinedUser;
		default:
			index--;
			return null;
		}
	}

	// OnJoined is local impulse 0 after the base impulses, using the same reduce-by-one rule.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return OnJoined;
		default:
			index--;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnlyHost = new SyncRef<INodeValueOutput<bool>>();
		OnJoined = new SyncRef<ISyncNodeOperation>();
		JoinedUser = new NodeObjectOutput<User>();
	}

	// The base members persistent, updateOrder and EnabledField occupy 0–2, followed by OnlyHost,
	// OnJoined and JoinedUser. Any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnlyHost, 
			4 => OnJoined, 
			5 => JoinedUser, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public new static UserJoined __New()
	{
		return new UserJoined();
	}
}
