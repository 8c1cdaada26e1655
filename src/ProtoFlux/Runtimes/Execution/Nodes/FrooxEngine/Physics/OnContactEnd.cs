/*
 * Pairs the runtime OnContactEnd node with this engine-side class, which holds at most one runtime
 * instance at a time in TypedNodeInstance. Instantiate creates that instance, or
 * AssociateInstanceInternal binds one from outside. It is exposed as NodeInstance until
 * ClearInstance drops it, after which Instantiate may run again. GetSyncMember lists the class's
 * six sync members, all inherited, by position.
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
    public class OnContactEnd : ContactEventNode
    {
        // Names the runtime type this class wraps; Instantiate creates and
        // AssociateInstanceInternal accepts only this type.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd);

        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws instead of replacing the node
            // already held.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd();
            TypedNodeInstance = instance;
            // The node is stored before the cast, so if N does not match it, the caller gets null
            // while the node stays held.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this overwrites any node already held; a null argument or one of
            // another type makes the cast yield null and falls through to the throw.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactEnd));
        }
        public override void ClearInstance()
        {
            // After this, NodeInstance reads null and Instantiate no longer throws.
            TypedNodeInstance = null;
        }

        public OnContactEnd() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // The class declares no sync members of its own, so the base's setup is all that runs.
            base.InitializeSyncMembers();
        }

        // Only 0 to 5 are valid and anything else throws; swapping arms changes which member an
        // index reaches.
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

        // Returns a wrapper with no runtime node bound; TypedNodeInstance stays null until
        // Instantiate or AssociateInstanceInternal runs.
        public static OnContactEnd __New()
        {
            return new OnContactEnd();
        }
    }
}
