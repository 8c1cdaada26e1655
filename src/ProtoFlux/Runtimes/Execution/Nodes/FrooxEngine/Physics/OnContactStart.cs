/*
 * Binds the runtime OnContactStart node to this engine-side class, which keeps at most one runtime
 * instance in TypedNodeInstance. That instance comes either from Instantiate, which creates it, or
 * from AssociateInstanceInternal, which takes one built elsewhere. It is published through
 * NodeInstance until ClearInstance releases it, which allows Instantiate to run again.
 * GetSyncMember exposes six sync members, none declared here, by fixed position.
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
    public class OnContactStart : ContactEventNode
    {
        // The single runtime type that Instantiate builds and that AssociateInstanceInternal will
        // accept.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart);

        // Null before the first Instantiate or AssociateInstanceInternal and after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Guards against creating a second node while one is held; call ClearInstance first to
            // replace it.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart();
            TypedNodeInstance = instance;
            // Because the node is stored first, an N it does not match gives back null while
            // TypedNodeInstance keeps the node.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // This path skips the already-instantiated check and replaces whatever is held; null
            // or a mismatched node reaches the throw below.
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.OnContactStart));
        }
        public override void ClearInstance()
        {
            // Resets the held node so NodeInstance is null and a later Instantiate succeeds.
            TypedNodeInstance = null;
        }

        public OnContactStart() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // Nothing beyond the base's setup runs, since every member GetSyncMember returns is
            // inherited.
            base.InitializeSyncMembers();
        }

        // Maps positions 0 to 5 to members in a fixed order; any other index, negative included,
        // throws ArgumentOutOfRangeException.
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

        // Builds an unbound wrapper; no runtime node exists until Instantiate or
        // AssociateInstanceInternal.
        public static OnContactStart __New()
        {
            return new OnContactStart();
        }
    }
}
