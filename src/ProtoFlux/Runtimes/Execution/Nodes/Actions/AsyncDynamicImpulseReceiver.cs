/*
 * Wraps a runtime async dynamic-impulse receiver node as an engine component. The component
 * exposes a Tag global reference and an OnTriggered impulse slot, and tracks at most one runtime
 * node instance at a time. Instantiate creates that instance, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it. The Get*Internal methods and GetSyncMember map flat
 * indices onto these members after the base class has taken its own.
 */
using System;
using FrooxEngine;
using Elements.Data;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.BrowserDialog;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Capture;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC.Tracker;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.Core.Solvers;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Manipulation;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Joining;




#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
	public class AsyncDynamicImpulseReceiver : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver.Proxy>
	{
		// Global reference holding the string tag. It is exposed only through
		// GetGlobalRefInternal, not as an input.
		public SyncRef<IGlobalValueProxy<string>> Tag;

		// Impulse slot. The operation it references is what the node fires when triggered.
		public SyncRef<INodeOperation> OnTriggered;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver);

		// The runtime node this component currently wraps. It is null until Instantiate or
		// AssociateInstanceInternal runs, and again after ClearInstance.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node once. A second call without ClearInstance in between throws, so
		// existing bindings are never silently replaced. The result is cast with as, so a type
		// argument N that the node cannot be cast to yields null rather than an exception.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver asyncDynamicImpulseReceiver = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver();
			TypedNodeInstance = asyncDynamicImpulseReceiver;
			return asyncDynamicImpulseReceiver as N;
		}

		// Adopts an externally created node. It must be exactly this runtime node type, otherwise
		// an ArgumentException is thrown and the current instance is left unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiver));
		}

		// Clearing the instance is what allows Instantiate to succeed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds one impulse (OnTriggered) on top of whatever the base class declares. This must
		// stay in step with GetImpulseInternal.
		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

		// The base class consumes its own indices first and lowers index by its count. The
		// remaining index 0 here means OnTriggered. For example, if the base has no impulses,
		// index 0 gives OnTriggered, while index 1 returns null with index lowered to 0 for any
		// further subclass.
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
			if (impulseInternal != null)
			{
				return impulseInternal;
			}
			if (index == 0)
			{
				return OnTriggered;
			}
			index -= 1;
			return null;
		}

		// Same chaining as GetImpulseInternal: after the base class takes its share, the remaining
		// index 0 is Tag.
		protected override ISyncRef GetGlobalRefInternal(ref int index)
		{
			ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
			if (globalRefInternal != null)
			{
				return globalRefInternal;
			}
			if (index == 0)
			{
				return Tag;
			}
			index -= 1;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Tag = new SyncRef<IGlobalValueProxy<string>>();
			OnTriggered = new SyncRef<INodeOperation>();
		}

		// Fixed positional table. The inherited members come first, then Tag at 3 and OnTriggered
		// at 4. Any other index, such as 5, throws, and reordering the entries changes which
		// member each index refers to.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Tag, 
				4 => OnTriggered, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory returning a fresh component with no runtime node attached.
		public static AsyncDynamicImpulseReceiver __New()
		{
			return new AsyncDynamicImpulseReceiver();
		}
	}
}
#pragma warning restore CS0109
