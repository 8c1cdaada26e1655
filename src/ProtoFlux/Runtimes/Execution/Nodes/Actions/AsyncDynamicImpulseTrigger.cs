/*
 * Provides the concrete, payload-free async dynamic impulse trigger. All of its inputs and outputs
 * come from the shared trigger base, so this class only binds the runtime trigger node and lists
 * the sync members. The runtime node is created once by Instantiate, or adopted by
 * AssociateInstanceInternal, and released by ClearInstance.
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
	public class AsyncDynamicImpulseTrigger : AsyncDynamicImpulseTriggerBase
	{
		// Reports the concrete runtime type, overriding the base's abstract type.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime trigger once. Repeated calls throw until ClearInstance resets
		// TypedNodeInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger asyncDynamicImpulseTrigger = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger();
			TypedNodeInstance = asyncDynamicImpulseTrigger;
			return asyncDynamicImpulseTrigger as N;
		}

		// Accepts only this exact runtime trigger type. Anything else throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTrigger));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Display name shown for this node. It is independent of the NodeType used for binding.
		public override string NodeName => "Asyncs Dynamic Impulse Trigger";

		// Adds no members of its own. Every sync member is created by the base classes.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Positional table covering inherited and base members: Next at 3, then Tag,
		// TargetHierarchy, ExcludeDisabled and TriggeredCount at 4–7. An index of 8 or more
		// throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Tag, 
				5 => TargetHierarchy, 
				6 => ExcludeDisabled, 
				7 => TriggeredCount, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Factory for a fresh trigger with no runtime node.
		public static AsyncDynamicImpulseTrigger __New()
		{
			return new AsyncDynamicImpulseTrigger();
		}
	}
}
#pragma warning restore CS0109
