/*
 * Lets the engine hold and wire the runtime GetSlotPersistentSelf node, a bool-valued function
 * that reads a Slot from the output Instance references. The runtime node is stored in
 * TypedNodeInstance by creation or by adoption and released with ClearInstance. Input indices run
 * through the base class before reaching Instance, and sync-member indices place Instance after
 * persistent, updateOrder and EnabledField.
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
	public class GetSlotPersistentSelf : ValueFunctionNode<FrooxEngineContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistentSelf);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistentSelf TypedNodeInstance { get; private set; }
		// Typed as the general INode, and reads the same object as TypedNodeInstance.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistentSelf();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The error leaves any earlier TypedNodeInstance in place, while a match replaces it
			// even if one was already set.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistentSelf n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistentSelf)}");
		}

		public override void ClearInstance()
			=> TypedNodeInstance = null;

		// One more than the base count, matching the single case in GetInputInternal.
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


		public GetSlotPersistentSelf() {
		}

		protected override void InitializeSyncMembers()
		{
			// Calling base first initializes the inherited members before Instance, which
			// GetSyncMember lists after them.
			base.InitializeSyncMembers();
			Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		}

		// Negative indices and indices above 3 throw ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) =>
			index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Instance,
				_ => throw new ArgumentOutOfRangeException()
			};
		public static GetSlotPersistentSelf __New() => new GetSlotPersistentSelf();
	}
}
