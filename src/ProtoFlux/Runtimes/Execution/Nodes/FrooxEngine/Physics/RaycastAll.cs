/*
 * Wraps the runtime RaycastAll action node and declares its ports as sync members: six input
 * references, two impulse references and one output holding a read-only list of RaycastHit values.
 * The graph reaches these ports by index through GetInputInternal, GetOutputInternal and
 * GetImpulseInternal. Each asks the base class first and falls back to this class's fields only
 * when the base returns null. The matching count properties add this class's port counts to the
 * base's, and InitializeSyncMembers must create the fields before GetSyncMember returns anything
 * but null for them.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
    using System;
    using System.Collections.Generic;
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

    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
    public class RaycastAll : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionNode<FrooxEngineContext>
    {
        // Inputs Origin through Root are returned by GetInputInternal cases 0 to 5 and by
        // GetSyncMember 3 to 8 in this same order.
        public SyncRef<INodeValueOutput<float3>> Origin;
        public SyncRef<INodeValueOutput<float3>> Direction;
        public SyncRef<INodeValueOutput<float>> MaxDistance;
        public SyncRef<INodeValueOutput<bool>> HitTriggers;
        public SyncRef<INodeValueOutput<float>> DebugDuration;
        public SyncRef<INodeObjectOutput<Slot>> Root;
        // OnHit and OnMiss are returned by impulse cases 0 and 1.
        public SyncRef<INodeOperation> OnHit;
        public SyncRef<INodeOperation> OnMiss;
        // The single output, returned by output case 0 and at sync index 11.
        public NodeObjectOutput<IReadOnlyList<RaycastHit>> Hits;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll);

        // Null until Instantiate or AssociateInstanceInternal sets it; Instantiate throws while it
        // is set.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            var instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll;
            if (instance is not null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastAll));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Each count is the base's plus the cases handled below (6 inputs, 1 output, 2 impulses),
        // so adding a port means changing both the count and its switch.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        public override int NodeImpulseCount => base.NodeImpulseCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // A non-null answer from the base wins; only a null sends the index on to this class's
            // own cases.
            var userInput = base.GetInputInternal(ref index);
            if (userInput is not null)
                return userInput;
            switch (index)
            {
                case 0: return Origin;
                case 1: return Direction;
                case 2: return MaxDistance;
                case 3: return HitTriggers;
                case 4: return DebugDuration;
                case 5: return Root;
                default:
                    // Past the six inputs, the index is lowered by 6 before returning null, so a
                    // caller that keeps looking counts on from zero; an index of 8 reaching this
                    // switch leaves as 2.
                    index -= 6;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var userOutput = base.GetOutputInternal(ref index);
            if (userOutput is not null)
                return userOutput;
            // With one output, only 0 is Hits; any higher index is lowered by 1, so 3 leaves as 2
            // with null.
            if (index == 0)
                return Hits;
            index -= 1;
            return null;
        }

        protected override ISyncRef GetImpulseInternal(ref int index)
        {
            var userImpulse = base.GetImpulseInternal(ref index);
            if (userImpulse is not null)
                return userImpulse;
            switch (index)
            {
                case 0: return OnHit;
                case 1: return OnMiss;
                default:
                    // Same scheme for the two impulses: 0 is OnHit, 1 is OnMiss, and an index of 5
                    // leaves as 3 with null.
                    index -= 2;
                    return null;
            }
        }

        public RaycastAll() { }

        // Members

        protected override void InitializeSyncMembers()
        {
            // The base runs first, then each field receives a new, empty sync object; before this
            // the fields are null, so GetSyncMember would return null for 3 to 11.
            base.InitializeSyncMembers();
            Origin = new SyncRef<INodeValueOutput<float3>>();
            Direction = new SyncRef<INodeValueOutput<float3>>();
            MaxDistance = new SyncRef<INodeValueOutput<float>>();
            HitTriggers = new SyncRef<INodeValueOutput<bool>>();
            DebugDuration = new SyncRef<INodeValueOutput<float>>();
            Root = new SyncRef<INodeObjectOutput<Slot>>();
            OnHit = new SyncRef<INodeOperation>();
            OnMiss = new SyncRef<INodeOperation>();
            Hits = new NodeObjectOutput<IReadOnlyList<RaycastHit>>();
        }

        // Twelve positions: 0 to 2 are inherited, 3 to 8 are the inputs in GetInputInternal order,
        // 9 and 10 the impulses, 11 the output; any other index throws.
        public override ISyncMember GetSyncMember(int index) => index switch 
        { 
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Origin, 
            4 => Direction, 
            5 => MaxDistance, 
            6 => HitTriggers, 
            7 => DebugDuration, 
            8 => Root, 
            9 => OnHit, 
            10 => OnMiss, 
            11 => Hits, 
            _ => throw new ArgumentOutOfRangeException() 
        };

        // Returns a wrapper whose sync fields are set only once InitializeSyncMembers runs, and
        // whose runtime node is absent until Instantiate or AssociateInstanceInternal.
        public static RaycastAll __New()
        {
            return new RaycastAll();
        }
    }
}
