/*
 * Wraps a runtime seconds-based timer node. It has an Interval input and an OnUpdate impulse on
 * top of the user-update members it inherits. It also reads an older saved layout through Load: a
 * Pulse entry is remapped onto OnUpdate, and a saved non-null UpdatingUser produces a
 * GlobalValue<bool> component wired to SkipIfNull. Otherwise it follows the usual lifecycle, in
 * which the runtime node is created once by Instantiate or adopted by AssociateInstanceInternal
 * and released by ClearInstance.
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
	/// Lets data saved under the older type name resolve to this class.
	/// </summary>
	[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.Timer", null)]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
	public class SecondsTimer : UserUpdateBase, IProtoFluxLegacyLoader
	{
		// Impulse slot fired by the timer, loaded from Pulse in older data.
		public SyncRef<ISyncNodeOperation> OnUpdate;

		// Input reference to the node supplying the float interval.
		public SyncRef<INodeValueOutput<float>> Interval;

		// Loads the older layout. Each entry is read only when its key exists, so missing keys
		// leave those members at their defaults.
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// Registers this component's ReferenceID under the saved ID so that references in the
			// loaded data can resolve to it.
			control.AssociateReference(base.ReferenceID, node["ID"]);
			// The older name Pulse is reported through onRemapped before OnUpdate is loaded from
			// that entry.
			if (node.ContainsKey("Pulse"))
			{
				onRemapped("OnUpdate", "Pulse");
				this.OnUpdate.Load(node["Pulse"], control);
			}
			if (node.ContainsKey("Interval"))
			{
				this.Interval.Load(node["Interval"], control);
			}
			// UpdatingUser is loaded only when its Data entry is present and not null. An absent
			// or null user leaves UpdatingUser and SkipIfNull untouched.
			DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("UpdatingUser");
			if (dataTreeDictionary != null)
			{
				DataTreeValue dataTreeValue = dataTreeDictionary.TryGetNode("Data") as DataTreeValue;
				if (dataTreeValue != null && !dataTreeValue.IsNull)
				{
					this.UpdatingUser.Load(dataTreeDictionary, control);
					// Attaches a new GlobalValue<bool> on this slot with value true and points
					// SkipIfNull at it. Each load that meets this condition attaches another such
					// component.
					GlobalValue<bool> obj = base.Slot.AttachComponent<GlobalValue<bool>>();
					obj.Value.Value = true;
					SkipIfNull.Target = obj;
				}
			}
		}

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime timer once. Calling it again without ClearInstance throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer secondsTimer = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer();
			TypedNodeInstance = secondsTimer;
			return secondsTimer as N;
		}

		// Only a runtime SecondsTimer is accepted. Anything else raises ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.SecondsTimer));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds Interval as an input and OnUpdate as an impulse. These must match GetInputInternal
		// and GetImpulseInternal.
		public override int NodeInputCount => base.NodeInputCount + 1;

		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		// The remaining index 0 after the base inputs is Interval. Otherwise it is lowered by 1.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Interval;
			}
			index -= 1;
			return null;
		}

		// The remaining index 0 after the base impulses is OnUpdate. Otherwise it is lowered by 1.
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
			if (impulseInternal != null)
			{
				return impulseInternal;
			}
			if (index == 0)
			{
				return OnUpdate;
			}
			index -= 1;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			OnUpdate = new SyncRef<ISyncNodeOperation>();
			Interval = new SyncRef<INodeValueOutput<float>>();
		}

		// Positional table: inherited UpdatingUser and SkipIfNull at 3–4, then OnUpdate at 5 and
		// Interval at 6. Index 7 and above throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => UpdatingUser, 
				4 => SkipIfNull, 
				5 => OnUpdate, 
				6 => Interval, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SecondsTimer __New()
		{
			return new SecondsTimer();
		}
	}
}
#pragma warning restore CS0109
