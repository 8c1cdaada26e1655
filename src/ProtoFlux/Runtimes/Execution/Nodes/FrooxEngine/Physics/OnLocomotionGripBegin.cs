/*
 * Pairs the runtime OnLocomotionGripBegin node with this engine-side class, which holds at most
 * one runtime instance in TypedNodeInstance. Instantiate creates the instance, or
 * AssociateInstanceInternal binds an existing one. NodeInstance exposes it until ClearInstance
 * drops it, after which Instantiate may run again. GetSyncMember lists eight inherited sync
 * members, Locomotion through GrippingHand, by fixed position.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using global::FrooxEngine;
    using global::ProtoFlux.Runtimes.Execution;
    using global::ProtoFlux.Runtimes.Execution.Nodes;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
    using global::ProtoFlux.Core;
    using global::Elements.Core;
    using global::Elements.Assets;
    using global::Elements.Data;
    using global::Elements.Quantity;
    using global::FrooxEngine;
    using global::ProtoFlux.Runtimes.Execution;
    using global::ProtoFlux.Runtimes.Execution.Nodes;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
    using global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
    using global::ProtoFlux.Nodes.FrooxEngine;
    using global::ProtoFlux.Nodes.FrooxEngine.Interaction;
    using global::ProtoFlux.Nodes.FrooxEngine.Physics;
    using global::ProtoFlux.Nodes.FrooxEngine.Assets;

    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics/Events" })]
    public class OnLocomotionGripBegin : LocomotionGripEvent
    {
        // The runtime type Instantiate constructs and AssociateInstanceInternal insists on.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin);

        // Null until Instantiate or AssociateInstanceInternal assigns a node, and null again after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Calling twice without ClearInstance throws, so a held node is never silently
            // replaced here.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin();
            TypedNodeInstance = instance;
            // The node is held before the cast, so a mismatched N yields null while the node
            // remains held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this replaces any node already held; a null argument or a
            // different node type falls through to the throw.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripBegin));
        }
        public override void ClearInstance()
        {
            // Drops the node so NodeInstance is null and Instantiate succeeds next time.
            TypedNodeInstance = null;
        }

        public OnLocomotionGripBegin() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Nothing runs besides the base, since all eight members below are inherited.
            base.InitializeSyncMembers();
        }

        // Positions 0 to 7 in a fixed order, from Locomotion at 3 through GrippingHand at 7;
        // anything else throws, and moving an arm changes what that index returns.
        public override ISyncMember GetSyncMember(int index) => index switch 
        { 
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Locomotion, 
            4 => OnEvent, 
            5 => GrippedSlot, 
            6 => GrippedPoint, 
            7 => GrippingHand, 
            _ => throw new ArgumentOutOfRangeException() 
        };

        // Returns an unbound wrapper; its TypedNodeInstance stays null until a node is
        // instantiated or associated.
        public static OnLocomotionGripBegin __New()
        {
            return new OnLocomotionGripBegin();
        }
    }
}
