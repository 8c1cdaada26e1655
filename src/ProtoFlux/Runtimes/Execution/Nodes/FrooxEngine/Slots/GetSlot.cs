/*
 * Binds the runtime node named GetSlot to the engine side. It reads one input, an IComponent
 * output linked through Component, and its own result is a Slot, per the base class. Instantiate
 * creates the runtime node once, AssociateInstanceInternal can adopt an existing one of the same
 * type, and ClearInstance releases it. Inputs are numbered with the base class's inputs first, so
 * Component follows them.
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
	public class GetSlot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>> Component;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlot);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlot TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlot();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlot n)
				TypedNodeInstance = n;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetSlot)}");
		}

		public override void ClearInstance()
			=> TypedNodeInstance = null;

		// Must match GetInputInternal: the extra 1 is Component, the only input this class adds.
		public override int NodeInputCount => 1 + base.NodeInputCount;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// index is passed by reference so each class can subtract the inputs it owns before
			// the next class looks; a non-null result means the base owned that index.
			var ret = base.GetInputInternal(ref index);
			if (ret != null)
				return ret;

			switch (index)
			{
			case 0: return Component;
			default:
				// The index is not this class's input, so removing its one input from the count
				// keeps the numbering right for a derived class; for example, 1 left here becomes
				// 0 and null is returned.
				index -= 1;
				break;
			}
			return null;
		}


		public GetSlot() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Component = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>>();
		}

		public override ISyncMember GetSyncMember(int index) =>
			index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Component,
				_ => throw new ArgumentOutOfRangeException()
			};
		public static GetSlot __New() => new GetSlot();
	}
}
