/*
 * Holds the engine-side state of the runtime GetSlotName node, an object function returning a
 * string, with its Slot input linked through Instance. Instantiate makes the runtime node,
 * AssociateInstanceInternal adopts one, and ClearInstance clears it. GetInputInternal and
 * NodeInputCount agree on one input beyond the base class's, and GetSyncMember lists the same
 * Instance last.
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
	public class GetSlotName : ObjectFunctionNode<FrooxEngineContext, string>
	{
		// Refers to another node's Slot output rather than holding a Slot itself; it is created in
		// InitializeSyncMembers, not here.
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotName);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotName TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotName();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotName n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotName)}");
		}

		public override void ClearInstance()
			=> TypedNodeInstance = null;

		// Adds one for Instance to the base count; a new input needs both a higher number here and
		// a case in GetInputInternal.
		public override int NodeInputCount => 1 + base.NodeInputCount;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var ret = base.GetInputInternal(ref index);
			if (ret != null)
				return ret;

			switch (index)
			{
			// Index 0 at this point means the first input after the base class's inputs, which
			// NodeInputCount counts as its 1.
			case 0: return Instance;
			default:
				index -= 1;
				break;
			}
			return null;
		}


		public GetSlotName() {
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
		// Static factory that returns a new wrapper through the empty constructor.
		public static GetSlotName __New() => new GetSlotName();
	}
}
