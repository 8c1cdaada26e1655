/*
 * Wraps the runtime ">" node for two float3 inputs with a bool3 result. The wrapper holds at most
 * one runtime instance, created by Instantiate, taken over by AssociateInstanceInternal, or
 * released by ClearInstance. A and B are created in InitializeSyncMembers and reached by position
 * through GetInputInternal and GetSyncMember.
 */
using System;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    [Grouping("Core.Operators.GreaterThan")]
    public class GreaterThan_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool3>
    {
        public SyncRef<INodeValueOutput<float3>> A;

        public SyncRef<INodeValueOutput<float3>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Calling again before ClearInstance throws; for an N the node cannot become, null comes
        // back although TypedNodeInstance is already set.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Replaces any held instance with a matching node; other node types throw and leave
            // the slot untouched.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float3));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds the two inputs handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first; a non-null result is returned unchanged.
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case 0:
                    return A;
                case 1:
                    return B;
                default:
                    // Example: index 4 becomes 2 with a null result, so the caller can go on past
                    // these two inputs.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Float3() { }

        protected override void InitializeSyncMembers()
        {
            // The base runs first; A and B are null until the next two lines.
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<float3>>();
            B = new SyncRef<INodeValueOutput<float3>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Positions: 0 to 2 base members, 3 A, 4 B; anything else throws.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => A, 
                4 => B, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        public static GreaterThan_Float3 __New()
        {
            return new GreaterThan_Float3();
        }
    }
}
