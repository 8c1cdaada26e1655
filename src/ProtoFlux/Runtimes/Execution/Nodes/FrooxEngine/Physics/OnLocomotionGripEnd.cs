/*
 * Binds the runtime OnLocomotionGripEnd node to this engine-side class, which holds at most one
 * runtime instance in TypedNodeInstance. The instance is made by Instantiate or attached through
 * AssociateInstanceInternal. NodeInstance returns it until ClearInstance releases it, which lets
 * Instantiate run again. GetSyncMember exposes eight inherited sync members, Locomotion to
 * GrippingHand, at fixed indices.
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
    public class OnLocomotionGripEnd : LocomotionGripEvent
    {
        // The one runtime type Instantiate makes and AssociateInstanceInternal lets through.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd);

        // Null before a node is created or associated, and once more after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A held node makes this throw; ClearInstance has to come first for a new node.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd();
            TypedNodeInstance = instance;
            // Kept before the cast, so an N the node does not match returns null with the node
            // still held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Replaces any held node, skipping Instantiate's check; null or a node of another type
            // ends in the ArgumentException.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnLocomotionGripEnd));
        }
        public override void ClearInstance()
        {
            // Resets to no node, so NodeInstance is null and Instantiate may run again.
            TypedNodeInstance = null;
        }

        public OnLocomotionGripEnd() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Base setup alone runs, because the class declares none of the eight members it
            // lists.
            base.InitializeSyncMembers();
        }

        // Indices 0 to 7 map to members in this fixed order, with Locomotion at 3 and GrippingHand
        // at 7; other indices throw ArgumentOutOfRangeException.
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

        // Builds a wrapper with no runtime node until Instantiate or AssociateInstanceInternal is
        // called.
        public static OnLocomotionGripEnd __New()
        {
            return new OnLocomotionGripEnd();
        }
    }
}
