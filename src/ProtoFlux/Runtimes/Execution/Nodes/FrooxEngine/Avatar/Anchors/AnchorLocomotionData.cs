/*
 * Wraps the runtime AnchorLocomotionData node. It exposes six locomotion values as outputs (two
 * joystick presence flags, two 2D axes and two action buttons) and a single OnLocomotionUpdate
 * impulse. The anchor comes from the global reference in AnchorEventsBase. TypedNodeInstance holds
 * the one runtime node, created by Instantiate or attached by AssociateInstanceInternal, until
 * ClearInstance drops it. Each lookup resolves an index against the same member order that the
 * counts describe.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	/// <summary>
	/// Reads the anchor-reported locomotion data.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public class AnchorLocomotionData : AnchorEventsBase, IMappableNode
	{
		/// <summary>
		/// The operation will be executed with new locomotion data.
		/// </summary>
		public readonly SyncRef<ISyncNodeOperation> OnLocomotionUpdate = new SyncRef<ISyncNodeOperation>();

		/// <summary>
		/// Whether a primary joystick is detected.
		/// </summary>
		public readonly NodeValueOutput<bool> HasPrimary = new NodeValueOutput<bool>();

		/// <summary>
		/// Whether a secondary joystick is detected.
		/// </summary>
		public readonly NodeValueOutput<bool> HasSecondary = new NodeValueOutput<bool>();

		/// <summary>
		/// The 2D axis of the primary joystick.
		/// </summary>
		public readonly NodeValueOutput<float2> PrimaryAxis = new NodeValueOutput<float2>();

		/// <summary>
		/// The 2D axis of the secondary joystick.
		/// </summary>
		public readonly NodeValueOutput<float2> SecondaryAxis = new NodeValueOutput<float2>();

		/// <summary>
		/// Whether the primary action button is being pressed.
		/// </summary>
		public readonly NodeValueOutput<bool> PrimaryAction = new NodeValueOutput<bool>();

		/// <summary>
		/// Whether the secondary action button is being pressed.
		/// </summary>
		public readonly NodeValueOutput<bool> SecondaryAction = new NodeValueOutput<bool>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorLocomotionData);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorLocomotionData TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Only one runtime node is allowed per component: a second call throws
		// InvalidOperationException until ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorLocomotionData node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorLocomotionData();
			TypedNodeInstance = node;
			return node as N;
		} 
		protected override void AssociateInstanceInternal(INode node) 
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorLocomotionData typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + NodeType);
		} 
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Six outputs and one impulse are added to whatever the base class reports. These numbers
		// must match the cases in GetOutputInternal and GetImpulseInternal.
		public override int NodeOutputCount => base.NodeOutputCount + 6;
		public override int NodeImpulseCount => base.NodeImpulseCount + 1;
		// After the base has subtracted its own outputs, indices 0 to 5 select the outputs in
		// declaration order. Beyond that, 6 is subtracted and null is returned, so a remaining
		// index of 8 comes back as 2 for the next class in the chain.
		protected override INodeOutput GetOutputInternal(ref int index) {
			if (base.GetOutputInternal(ref index) is INodeOutput outputInternal) {
				return outputInternal;
			}
			switch (index) {
				case 0: {
						return HasPrimary;
					}
				case 1: {
						return HasSecondary;
					}
				case 2: {
						return PrimaryAxis;
					}
				case 3: {
						return SecondaryAxis;
					}
				case 4: {
						return PrimaryAction;
					}
				case 5: {
						return SecondaryAction;
					}
				default: {
						index -= 6;
						return null;
					}
			}
		}
        // OnLocomotionUpdate is the only impulse added here, at index 0 after the base impulses.
        // Any other index drops by one.
        protected override ISyncRef GetImpulseInternal(ref int index) {
			if (base.GetImpulseInternal(ref index) is ISyncRef impulseInternal) {
				return impulseInternal;
			}
			if (index == 0) {
				return OnLocomotionUpdate;
			}
			index -= 1;
			return null;
		}
        // Members 0 to 2 are inherited, 3 is the base's Anchor, 4 is the impulse, and 5 to 10 are
        // the six outputs. Index 11, or a negative index, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: {
						return persistent;
					}
				case 1: {
						return updateOrder;
					}
				case 2: {
						return EnabledField;
					}
				case 3: {
						return Anchor;
					}
				case 4: {
						return OnLocomotionUpdate;
					}
				case 5: {
						return HasPrimary;
					}
				case 6: {
						return HasSecondary;
					}
				case 7: {
						return PrimaryAxis;
					}
				case 8: {
						return SecondaryAxis;
					}
				case 9: {
						return PrimaryAction;
					}
				case 10: {
						return SecondaryAction;
					}
				default: {
						throw new ArgumentOutOfRangeException();
					}
			}
		}
    }
}
