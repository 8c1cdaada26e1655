/*
 * Couples the runtime OnContactStay node to this engine-side class, which stores at most one
 * runtime instance in TypedNodeInstance. Instantiate builds the instance, or
 * AssociateInstanceInternal attaches an existing one. NodeInstance exposes it until ClearInstance
 * clears it, at which point Instantiate is allowed again. GetSyncMember returns the class's six
 * inherited sync members by fixed index.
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
    public class OnContactStay : ContactEventNode
    {
        // Runtime type paired with this class; it is the same type Instantiate constructs and
        // AssociateInstanceInternal checks for.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay);

        // Stays null until a node is created or associated, and returns to null after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Refuses to build a second node over a held one; ClearInstance has to run before
            // another call.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay();
            TypedNodeInstance = instance;
            // The stored node is cast only on return, so a mismatched N yields null even though
            // the node remains held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Overwrites a held node without complaint, unlike Instantiate; a null or wrongly
            // typed argument ends in the ArgumentException.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStay));
        }
        public override void ClearInstance()
        {
            // Drops the held node, making NodeInstance null and letting Instantiate run once more.
            TypedNodeInstance = null;
        }

        public OnContactStay() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Only the base runs here, as this class adds no sync members of its own.
            base.InitializeSyncMembers();
        }

        // Six valid positions, 0 to 5; out-of-range indices throw, and reordering arms changes
        // what each index returns.
        public override ISyncMember GetSyncMember(int index) => index switch 
        { 
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Collider, 
            4 => OnEvent, 
            5 => Other, 
            _ => throw new ArgumentOutOfRangeException() 
        };

        // Returns a fresh wrapper whose TypedNodeInstance is null until a node is instantiated or
        // associated.
        public static OnContactStay __New()
        {
            return new OnContactStay();
        }
    }
}
