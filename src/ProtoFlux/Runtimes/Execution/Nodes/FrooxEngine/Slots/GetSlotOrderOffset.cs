/*
 * Represents in the engine the runtime GetSlotOrderOffset node, a value function with a long
 * result, fed by the Slot output that Instance points at. TypedNodeInstance holds the runtime node
 * from Instantiate or AssociateInstanceInternal until ClearInstance. Inputs are looked up through
 * the base class before Instance, and GetSyncMember gives each synced member a fixed index.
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
	/// <summary>
	/// Listed directly under Slots, not under the Info subpath that nodes like GetSlotName use.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
	public class GetSlotOrderOffset : ValueFunctionNode<FrooxEngineContext, long>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotOrderOffset);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotOrderOffset TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Calling this twice without ClearInstance throws InvalidOperationException, so
			// Instantiate never replaces a node already held.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotOrderOffset();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The type test stops a wrapper from being linked to the wrong kind of node, and the
			// error message names the expected runtime type.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotOrderOffset n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotOrderOffset)}");
		}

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
				// For an index past Instance, e.g. 3 with no base inputs, 1 is subtracted to give
				// 2 and null is returned.
				break;
			}
			return null;
		}


		public GetSlotOrderOffset() {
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
		public static GetSlotOrderOffset __New() => new GetSlotOrderOffset();
	}
}
