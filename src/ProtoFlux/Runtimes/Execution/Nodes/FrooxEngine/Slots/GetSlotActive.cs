/*
 * Engine-side wrapper for the runtime GetSlotActive node, a value function with a bool result that
 * takes a Slot from whatever output Instance links to. The runtime node lives in
 * TypedNodeInstance, which Instantiate or AssociateInstanceInternal fills and ClearInstance
 * empties. Instantiate refuses to run while the property is set. Sync members and inputs both end
 * with Instance, after what the base class provides.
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
	/// The Info subpath sets this node apart from the plain Slots category used by nodes such as
	/// GetParentSlot.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
	public class GetSlotActive : ValueFunctionNode<FrooxEngineContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActive);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActive TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActive();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A derived runtime type also passes this pattern match, while any other node throws
			// and leaves TypedNodeInstance as it was. Unlike Instantiate, this does not check for
			// an existing node and simply replaces it.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActive n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlotActive)}");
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
				break;
			}
			return null;
		}


		public GetSlotActive() {
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first, then Instance is created; until then Instance is
			// null, and both GetInputInternal and GetSyncMember would hand out null for it.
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
		public static GetSlotActive __New() => new GetSlotActive();
	}
}
