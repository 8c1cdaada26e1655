/*
 * Engine-facing counterpart of the runtime GetSlotPersistent node, which yields a bool from the
 * Slot linked through Instance. Instantiate makes the runtime node and records it,
 * AssociateInstanceInternal records one made elsewhere after a type check, and ClearInstance
 * forgets it. NodeInputCount and GetInputInternal together expose Instance as the input after the
 * base class's inputs, while GetSyncMember places it at index 3.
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
	public class GetSlotPersistent : ValueFunctionNode<FrooxEngineContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		// Fully qualified with global:: because this class shares the runtime type's name and sits
		// in a namespace with its own ProtoFlux segment.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistent);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistent TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistent();
			TypedNodeInstance = node;
			// The as cast gives null rather than throwing when N is unrelated, though the node is
			// already recorded by then.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistent n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotPersistent)}");
		}

		public override void ClearInstance()
			=> TypedNodeInstance = null;

		public override int NodeInputCount => 1 + base.NodeInputCount;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs take priority: only a null from the base lets this class look at its own
			// input.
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


		public GetSlotPersistent() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		}

		public override ISyncMember GetSyncMember(int index) =>
			index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Instance,
				_ => throw new ArgumentOutOfRangeException()
			};
		public static GetSlotPersistent __New() => new GetSlotPersistent();
	}
}
