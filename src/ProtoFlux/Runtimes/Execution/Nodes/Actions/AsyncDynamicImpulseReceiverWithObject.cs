/*
 * Wraps the generic runtime receiver that also outputs a reference-typed value of T alongside the
 * trigger. It keeps the same single-instance lifecycle as the plain receiver: Instantiate creates
 * the node once, AssociateInstanceInternal adopts a matching one, and ClearInstance drops it. On
 * top of that, it adds a Value output to the Tag global reference and the OnTriggered impulse.
 * Output, impulse and global-reference indices each pass through the base class first, and the
 * remainder selects this class's single member of each kind.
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
	/// Shares its grouping key with the value-typed receiver variant, so both are grouped under the
	/// same name.
	/// </summary>
	[Grouping("Engine.AsyncDynamicImpulseReceiver")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
	public class AsyncDynamicImpulseReceiverWithObject<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T>.Proxy>
	{
		public SyncRef<IGlobalValueProxy<string>> Tag;

		public SyncRef<INodeOperation> OnTriggered;

		// Output carrying the received object of type T. It is the only output this class adds.
		public NodeObjectOutput<T> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node for this exact T once. A repeated call without ClearInstance
		// throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T> asyncDynamicImpulseReceiverWithObject = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T>();
			TypedNodeInstance = asyncDynamicImpulseReceiverWithObject;
			return asyncDynamicImpulseReceiverWithObject as N;
		}

		// The pattern match requires the same closed generic type. A node built with a different T
		// fails the check and raises ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseReceiverWithObject<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One extra output (Value) beyond the base count. It must match GetOutputInternal.
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

		// After the base class consumes its outputs, the remaining index 0 selects Value.
		// Otherwise index is lowered by 1 and null is returned. For example, a remaining index of
		// 2 leaves 1 for the next level.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Value;
			}
			index -= 1;
			return null;
		}

		// The remaining index 0 after the base class selects OnTriggered.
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

		// The remaining index 0 after the base class selects Tag.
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

		// The display name is the same string as the value-typed variant's.
		public override string NodeName => "Async Dynamic Impulse Receiver With Data";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Tag = new SyncRef<IGlobalValueProxy<string>>();
			OnTriggered = new SyncRef<INodeOperation>();
			Value = new NodeObjectOutput<T>();
		}

		// Positional member table: inherited members at 0–2, then Tag, OnTriggered and Value at
		// 3–5. Index 6 and above throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Tag, 
				4 => OnTriggered, 
				5 => Value, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Factory for a new, uninstantiated component of this T.
		public static AsyncDynamicImpulseReceiverWithObject<T> __New()
		{
			return new AsyncDynamicImpulseReceiverWithObject<T>();
		}
	}
}
#pragma warning restore CS0109
