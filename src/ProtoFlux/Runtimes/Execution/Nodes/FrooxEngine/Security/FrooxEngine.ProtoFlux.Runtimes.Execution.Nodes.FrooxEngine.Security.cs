/*
 * Engine-side wrappers for four join-request security nodes. VerifyJoinRequest is driven by a
 * proxy component and exposes data about an incoming join request through twelve outputs. It also
 * has a Verify impulse. AllowJoin, AssignRole and DenyJoin each take a JoinRequestHandle input,
 * which can be wired from VerifyJoinRequest's Handle output. Each wrapper owns at most one runtime
 * node instance, either created by Instantiate or adopted by AssociateInstanceInternal, and maps
 * flat indices onto its inputs, outputs and impulses after the base class has claimed its own.
 * VerifyJoinRequest's inspector lets the host register its proxy as the world's custom join
 * verifier.
 */
using System;
using System.Net.Mail;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.Commands;
using FrooxEngine.CommonAvatar;
using FrooxEngine.FrooxEngine.ProtoFlux;
using FrooxEngine.GUIWidgets;
using FrooxEngine.LogiX;
using FrooxEngine.LogiX.Assets;
using FrooxEngine.LogiX.Audio;
using FrooxEngine.LogiX.Input;
using FrooxEngine.LogiX.ProgramFlow;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security;
using Renderite.Shared;
using SharpPipe;
using SkyFrost.Base.Models;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security;

/// <summary>
/// Event-style node whose Proxy component on the same slot links back to it through Node.Target;
/// the inspector button finds the proxy by that link.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Security" })]
public class VerifyJoinRequest : ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest.Proxy>
{
	// Impulse slot, reachable through GetImpulseInternal as this class's local index 0.
	public SyncRef<INodeOperation> Verify;

	public NodeObjectOutput<string> UserId;

	public NodeObjectOutput<string> UserSessionId;

	public NodeObjectOutput<string> MachineId;

	public NodeObjectOutput<string> Username;

	public NodeValueOutput<HeadOutputDevice> HeadOutputDevice;

	public NodeValueOutput<Platform> Platform;

	public NodeValueOutput<bool> IsInvited;

	public NodeValueOutput<bool> IsContact;

	public NodeValueOutput<bool> IsInKioskMode;

	public NodeValueOutput<bool> IsSpectatorBanned;

	public NodeValueOutput<bool> IsMuteBanned;

	// Its type matches the Handle input of AllowJoin, AssignRole and DenyJoin, so the request can
	// be passed on to them.
	public NodeObjectOutput<JoinRequestHandle> Handle;

	public override void BuildInspectorUI(UIBuilder ui)
	{
		base.BuildInspectorUI(ui);
		// MinHeight of 100 applies only to the warning text, because PopStyle restores the
		// previous style before the button is built.
		ui.PushStyle();
		ui.Style.MinHeight = 100f;
		ui.Text("Session.JoinVerifier.ComponentWarning".AsLocaleKey());
		ui.PopStyle();
		ui.Button("Session.JoinVerifier.SetCustomVerifier".AsLocaleKey(), OnSetAsCustomJoinRequestVerifier);
	}

	[SyncMethod(typeof(Delegate), null)]
	private void OnSetAsCustomJoinRequestVerifier(IButton button, ButtonEventData eventData)
	{
		// Non-host users get no menu and no feedback; only the host can change the world's join
		// verifier.
		if (!base.LocalUser.IsHost)
		{
			return;
		}
		// Picks the proxy whose Node target is this wrapper; if the slot has no such proxy, the
		// press does nothing.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest.Proxy proxy = base.Slot.GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest.Proxy>(p => ((ProtoFluxEngineProxy)p).Node.Target == this);
		if (proxy != null)
		{
			Userspace.OpenContextMenu(eventData.source.Slot, new ContextMenuOptions
			{
				disableFlick = true
			}, async delegate(ContextMenu menu)
			{
				// Confirm is the only entry that changes anything; its handler starts a task and
				// closes the menu without waiting for the task to finish.
				menu.AddItem("General.Confirm".AsLocaleKey(), null, colorX.Red).Button.LocalPressed += delegate
				{
					StartTask(async delegate
					{
						// Switches to the world's context before writing World.Configuration, so
						// the assignment and the relabel run there and not in the menu's context.
						await default(ToWorld);
						base.World.Configuration.CustomJoinVerifier.Target = proxy;
						button.LabelTextField.SetLocalized("General.Done".AsLocaleKey());
					});
					menu.Close();
				};
				// Adds four identical Cancel entries, and each one only closes the menu.
				for (int i = 0; i < 4; i++)
				{
					menu.AddItem("General.Cancel".AsLocaleKey(), null, colorX.Gray, menu.CloseMenu);
				}
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Allows one instance per wrapper: a second call throws until ClearInstance resets it. The `as
	// N` cast yields null if N is not compatible with the created node type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest verifyJoinRequest = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest();
		TypedNodeInstance = verifyJoinRequest;
		return verifyJoinRequest as N;
	}

	// Unlike Instantiate, this replaces any current instance without checking. Any other node type
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest verifyJoinRequest)
		{
			TypedNodeInstance = verifyJoinRequest;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.VerifyJoinRequest));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 12 must equal the number of cases in GetOutputInternal below, and the out-of-range
	// branch there subtracts the same count.
	public override int NodeOutputCount => base.NodeOutputCount + 12;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	// The base call gets the first chance at index. When it returns null, index is relative to
	// this class's outputs, as in the default branch below. Example: with index 5 left after the
	// base, the result is Platform. With index 14, the method returns null and leaves index at 2
	// for the caller.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return UserId;
		case 1:
			return UserSessionId;
		case 2:
			return MachineId;
		case 3:
			return Username;
		case 4:
			return HeadOutputDevice;
		case 5:
			return Platform;
		case 6:
			return IsInvited;
		case 7:
			return IsContact;
		case 8:
			return IsInKioskMode;
		case 9:
			return IsSpectatorBanned;
		case 10:
			return IsMuteBanned;
		case 11:
			return Handle;
		default:
			index -= 12;
			return null;
		}
	}

	// Same scheme for impulses: local 0 is Verify, and any larger index is reduced by 1 and gives
	// null.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Verify;
		default:
			index--;
			return null;
		}
	}

	// The base members are created first, then one fresh object per field. These are the objects
	// GetSyncMember and the index lookups return.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Verify = new SyncRef<INodeOperation>();
		UserId = new NodeObjectOutput<string>();
		UserSessionId = new NodeObjectOutput<string>();
		MachineId = new NodeObjectOutput<string>();
		Username = new NodeObjectOutput<string>();
		HeadOutputDevice = new NodeValueOutput<HeadOutputDevice>();
		Platform = new NodeValueOutput<Platform>();
		IsInvited = new NodeValueOutput<bool>();
		IsContact = new NodeValueOutput<bool>();
		IsInKioskMode = new NodeValueOutput<bool>();
		IsSpectatorBanned = new NodeValueOutput<bool>();
		IsMuteBanned = new NodeValueOutput<bool>();
		Handle = new NodeObjectOutput<JoinRequestHandle>();
	}

	// Indices 0–2 are the base members persistent, updateOrder and EnabledField. Indices 3–15
	// follow this class's field order. Any other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Verify, 
			4 => UserId, 
			5 => UserSessionId, 
			6 => MachineId, 
			7 => Username, 
			8 => HeadOutputDevice, 
			9 => Platform, 
			10 => IsInvited, 
			11 => IsContact, 
			12 => IsInKioskMode, 
			13 => IsSpectatorBanned, 
			14 => IsMuteBanned, 
			15 => Handle, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a bare wrapper with no node instance; Instantiate or AssociateInstanceInternal must
	// run before NodeInstance is non-null.
	public new static VerifyJoinRequest __New()
	{
		return new VerifyJoinRequest();
	}
}
/// <summary>
/// Flow node with one input, the join request Handle; continuation goes through the inherited Next
/// member.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Security" })]
public class AllowJoin : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<JoinRequestHandle>> Handle;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin allowJoin = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin();
		TypedNodeInstance = allowJoin;
		return allowJoin as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin allowJoin)
		{
			TypedNodeInstance = allowJoin;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AllowJoin));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Handle is local input 0 after the base inputs; a larger index is reduced by 1 and gives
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
			return Handle;
		default:
			index--;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Handle = new SyncRef<INodeObjectOutput<JoinRequestHandle>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Next comes from the base class and sits at 3, so Handle is at 4.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Handle, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public new static AllowJoin __New()
	{
		return new AllowJoin();
	}
}
/// <summary>
/// Flow node taking a request handle and a role name string, both as references to other nodes'
/// outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Security" })]
public class AssignRole : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<JoinRequestHandle>> Handle;

	public SyncRef<INodeObjectOutput<string>> RoleName;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole assignRole = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole();
		TypedNodeInstance = assignRole;
		return assignRole as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole assignRole)
		{
			TypedNodeInstance = assignRole;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.AssignRole));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Local input 0 is Handle and 1 is RoleName; a larger index is reduced by 2 and gives null,
	// matching NodeInputCount's +2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Handle;
		case 1:
			return RoleName;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Handle = new SyncRef<INodeObjectOutput<JoinRequestHandle>>();
		RoleName = new SyncRef<INodeObjectOutput<string>>();
	}

	// Sync member order: the three base members, Next at 3, Handle at 4, RoleName at 5.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Handle, 
			5 => RoleName, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public new static AssignRole __New()
	{
		return new AssignRole();
	}
}
/// <summary>
/// Flow node taking a request handle and a reason string, wired the same way as AssignRole but with
/// DenyReason as the second input.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Security" })]
public class DenyJoin : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<JoinRequestHandle>> Handle;

	public SyncRef<INodeObjectOutput<string>> DenyReason;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin denyJoin = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin();
		TypedNodeInstance = denyJoin;
		return denyJoin as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin denyJoin)
		{
			TypedNodeInstance = denyJoin;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security.DenyJoin));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Local input 0 is Handle and 1 is DenyReason; a larger index is reduced by 2 and gives null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Handle;
		case 1:
			return DenyReason;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Handle = new SyncRef<INodeObjectOutput<JoinRequestHandle>>();
		DenyReason = new SyncRef<INodeObjectOutput<string>>();
	}

	// Sync member order: the three base members, Next at 3, Handle at 4, DenyReason at 5.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Handle, 
			5 => DenyReason, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public new static DenyJoin __New()
	{
		return new DenyJoin();
	}
}
