/*
 * Ties the runtime OnGripStay node to this engine-side class, which holds at most one runtime
 * instance in TypedNodeInstance. Instantiate builds that instance, or AssociateInstanceInternal
 * attaches one built elsewhere. NodeInstance returns it until ClearInstance lets go of it, after
 * which Instantiate works again. GetSyncMember gives access to seven inherited sync members, Grip
 * to GrippingBodyNode, by position.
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
    public class OnGripStay : GripEvents
    {
        // Runtime type tied to this wrapper; the only type Instantiate creates and
        // AssociateInstanceInternal accepts.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay);

        // Null until a node is instantiated or associated, and null again after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Rejects a repeat creation while a node is held; ClearInstance must run between
            // calls.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay();
            TypedNodeInstance = instance;
            // Stored before casting, so a non-matching N returns null though TypedNodeInstance
            // keeps the node.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Takes over from any held node without checking; null or a node of another type
            // reaches the ArgumentException.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnGripStay));
        }
        public override void ClearInstance()
        {
            // Releases the held node, leaving NodeInstance null and Instantiate usable again.
            TypedNodeInstance = null;
        }

        public OnGripStay() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Base setup only; the class adds no sync members to create.
            base.InitializeSyncMembers();
        }

        // Fixed positions 0 to 6; indices outside that range throw ArgumentOutOfRangeException.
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

        // Creates a wrapper with no runtime node bound until Instantiate or
        // AssociateInstanceInternal.
        public static OnGripStay __New()
        {
            return new OnGripStay();
        }
    }
}
