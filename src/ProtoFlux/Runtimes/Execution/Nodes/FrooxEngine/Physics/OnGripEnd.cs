/*
 * Links the runtime OnGripEnd node to this engine-side class, which holds at most one runtime
 * instance in TypedNodeInstance. Instantiate makes that instance, or AssociateInstanceInternal
 * accepts one made elsewhere. NodeInstance returns it until ClearInstance drops it and lets
 * Instantiate run again. GetSyncMember exposes the class's seven inherited sync members, Grip
 * through GrippingBodyNode, by position.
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
    public class OnGripEnd : GripEvents
    {
        // The runtime type this wrapper stands for; Instantiate creates it and
        // AssociateInstanceInternal demands it.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd);

        // Null until Instantiate or AssociateInstanceInternal assigns it, and null again once
        // ClearInstance runs.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws on a repeat call rather than discarding the node already held.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd();
            TypedNodeInstance = instance;
            // The node is recorded before the cast, so a non-matching N returns null while the
            // node stays held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // No already-held check here, so this replaces any current node; null or another node
            // type ends at the throw.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripEnd));
        }
        public override void ClearInstance()
        {
            // Clears the held node so NodeInstance is null and Instantiate may be called again.
            TypedNodeInstance = null;
        }

        public OnGripEnd() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // The base setup is all that runs, since the class declares none of the members below.
            base.InitializeSyncMembers();
        }

        // Seven positions, 0 to 6, in a fixed order; any other index throws
        // ArgumentOutOfRangeException.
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

        // Produces a wrapper with no runtime node until Instantiate or AssociateInstanceInternal
        // is called.
        public static OnGripEnd __New()
        {
            return new OnGripEnd();
        }
    }
}
