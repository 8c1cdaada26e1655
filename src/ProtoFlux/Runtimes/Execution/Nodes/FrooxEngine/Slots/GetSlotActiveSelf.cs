/*
 * Connects the runtime node GetSlotActiveSelf, which yields a bool, to the engine's synced data
 * through a single Slot input. Creating or adopting the runtime node fills TypedNodeInstance,
 * which NodeInstance exposes through the general INode interface, and ClearInstance empties it.
 * Input and sync-member lookups consult the base class first and then map the next index to
 * Instance.
 */
using FrooxEngine;
using FrooxEngine.Undo;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using SkyFrost.Base;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots
{
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
	public class GetSlotActiveSelf : ValueFunctionNode<FrooxEngineContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActiveSelf);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActiveSelf TypedNodeInstance { get; private set; }
		// Returns null when no runtime node has been created or associated, and after
		// ClearInstance.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActiveSelf();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActiveSelf n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActiveSelf)}");
		}

		// Clearing is what lets Instantiate run again; the previous runtime node is no longer
		// referenced here.
		public override void ClearInstance()
			=> TypedNodeInstance = null;

		public override int NodeInputCount => 1 + base.NodeInputCount;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var ret = base.GetInputInternal(ref index);
			if (ret != null)
				return ret;

			switch (index)
			{
			case 0: return Instance;
			default:
				index -= 1;
				break;
			}
			return null;
		}


		public GetSlotActiveSelf() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		}

		// Indices 0 to 2 are the base members and 3 is Instance; 4 or a negative index throws
		// ArgumentOutOfRangeException. Lookups by index return a different member if this order
		// changes.
		public override ISyncMember GetSyncMember(int index) =>
			index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Instance,
				_ => throw new ArgumentOutOfRangeException()
			};
		public static GetSlotActiveSelf __New() => new GetSlotActiveSelf();
	}
}
