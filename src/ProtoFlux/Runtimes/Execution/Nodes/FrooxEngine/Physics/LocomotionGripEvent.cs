/*
 * Abstract base for locomotion grip events, building on the inherited Locomotion global reference.
 * It adds an impulse slot, OnEvent, and three outputs: the gripped Slot, the gripped float3 point
 * and the gripping hand's Chirality. Its outputs and impulses are indexed after the base's, and
 * concrete subclasses supply the runtime instance.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics/Events" })]
	public abstract class LocomotionGripEvent : LocomotionEvents
	{
		public SyncRef<ISyncNodeOperation> OnEvent;

		public NodeObjectOutput<Slot> GrippedSlot;

		public NodeValueOutput<float3> GrippedPoint;

		public NodeValueOutput<Chirality> GrippingHand;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.LocomotionGripEvent);

		// Three outputs and one impulse are added, and each getter must answer exactly that many
		// relative indices.
		public override int NodeOutputCount => base.NodeOutputCount + 3;

		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// The base's outputs are resolved first; GrippedSlot, GrippedPoint and GrippingHand
			// then take relative indices 0, 1 and 2.
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return GrippedSlot;
			case 1:
				return GrippedPoint;
			case 2:
				return GrippingHand;
			default:
				// Anything past those three is rebased by three for subclasses; for example 4 here
				// becomes 1.
				index -= 3;
				return null;
			}
		}

		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
			if (impulseInternal != null)
			{
				return impulseInternal;
			}
			if (index == 0)
			{
				return OnEvent;
			}
			// OnEvent holds the single impulse slot after the base's; other indices shift down by
			// one.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			// The base call runs first so the inherited Locomotion reference exists before this
			// class's members are created.
			base.InitializeSyncMembers();
			OnEvent = new SyncRef<ISyncNodeOperation>();
			GrippedSlot = new NodeObjectOutput<Slot>();
			GrippedPoint = new NodeValueOutput<float3>();
			GrippingHand = new NodeValueOutput<Chirality>();
		}
	}
}
