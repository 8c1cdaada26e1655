/*
 * Wraps the ProtoFlux runtime node of the same name for the engine, with a Slot result as the base
 * class's type argument says and one linked input. The runtime node is either created by
 * Instantiate or adopted by AssociateInstanceInternal, and it stays in TypedNodeInstance until
 * ClearInstance drops it. Input lookups go to the base class first and then fall through to
 * Instance, and GetSyncMember numbers Instance after the three base members.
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
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
	public class GetParentSlot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;

		// The global:: prefix is needed because a bare ProtoFlux inside this namespace would
		// resolve to FrooxEngine.ProtoFlux, and the runtime type shares this class's name.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetParentSlot);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetParentSlot TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Each wrapper holds one runtime node at a time, so a second call throws until
			// ClearInstance resets the property.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetParentSlot();
			TypedNodeInstance = node;
			// The node is stored before the cast, so if N does not match, the caller gets null
			// while TypedNodeInstance still holds the node.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetParentSlot n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetParentSlot)}");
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


		public GetParentSlot() {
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
		public static GetParentSlot __New() => new GetParentSlot();
	}
}
