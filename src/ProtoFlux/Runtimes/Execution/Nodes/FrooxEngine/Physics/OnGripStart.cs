/*
 * Joins the runtime OnGripStart node to this engine-side class, which keeps at most one runtime
 * instance in TypedNodeInstance. The instance is created by Instantiate or handed in through
 * AssociateInstanceInternal. It is exposed as NodeInstance until ClearInstance removes it, after
 * which Instantiate can run again. GetSyncMember reaches the seven inherited sync members, from
 * Grip to GrippingBodyNode, by fixed index.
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
    public class OnGripStart : GripEvents
    {
        // The runtime type Instantiate builds and AssociateInstanceInternal requires.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart);

        // Null before any node is created or associated and after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A held node blocks a second creation; only ClearInstance lifts the block.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart();
            TypedNodeInstance = instance;
            // Since the node is kept before the cast, an N it does not fit returns null with the
            // node still held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Replaces any held node without the check Instantiate makes; a null or mismatched
            // argument leads to the throw.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStart));
        }
        public override void ClearInstance()
        {
            // Frees the slot so NodeInstance reads null and Instantiate works again.
            TypedNodeInstance = null;
        }

        public OnGripStart() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Only base setup runs, because every member listed below is inherited.
            base.InitializeSyncMembers();
        }

        // Indices 0 to 6 map to members in this fixed order; any other index throws, and
        // reordering arms changes each index's member.
        public override ISyncMember GetSyncMember(int index) => index switch 
        { 
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Grip, 
            4 => OnEvent, 
            5 => Module, 
            6 => GrippingBodyNode, 
            _ => throw new ArgumentOutOfRangeException() 
        };

        // Returns an unbound wrapper; TypedNodeInstance is null until a node is instantiated or
        // associated.
        public static OnGripStart __New()
        {
            return new OnGripStart();
        }
    }
}
