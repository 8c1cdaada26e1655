/*
 * Wraps the generic trigger that also sends a reference-typed payload of T. It reuses every member
 * of the trigger base and adds one more input, Value, which is resolved after the base's three
 * inputs in the chained index lookup. The runtime node follows the same create-once,
 * adopt-or-clear lifecycle as the other trigger.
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
	/// <summary>
	/// Grouping key shared with other trigger variants under the same name.
	/// </summary>
	[Grouping("Engine.AsyncDynamicImpulseTrigger")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
	public class AsyncDynamicImpulseTriggerWithObject<T> : AsyncDynamicImpulseTriggerBase
	{
		// Input reference to the node supplying the object payload of type T.
		public SyncRef<INodeObjectOutput<T>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node for this T once. A repeated call throws until ClearInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T> asyncDynamicImpulseTriggerWithObject = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T>();
			TypedNodeInstance = asyncDynamicImpulseTriggerWithObject;
			return asyncDynamicImpulseTriggerWithObject as N;
		}

		// The node must be this exact closed generic type, otherwise ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithObject<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more input than the trigger base, for Value.
		public override int NodeInputCount => base.NodeInputCount + 1;

		// The base chain handles its own inputs plus Tag, TargetHierarchy and ExcludeDisabled.
		// What is left at 0 is Value. For example, with no inputs above the trigger base, overall
		// index 3 reaches here as 0 and yields Value.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Value;
			}
			index -= 1;
			return null;
		}

		public override string NodeName => "Async Dynamic Impulse Trigger With Data";

		// The base is initialized first, then Value is created.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Value = new SyncRef<INodeObjectOutput<T>>();
		}

		// Same positions as the plain trigger for 0–7, with Value appended at 8. Index 9 and above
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
				8 => Value, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Factory for a new, unbound trigger of this T.
		public static AsyncDynamicImpulseTriggerWithObject<T> __New()
		{
			return new AsyncDynamicImpulseTriggerWithObject<T>();
		}
	}
}
#pragma warning restore CS0109
