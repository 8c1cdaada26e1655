/*
 * Wraps the runtime ">" node for two float4 inputs with a bool4 result. One runtime instance at
 * most is held: Instantiate creates it, AssociateInstanceInternal adopts an existing one,
 * ClearInstance drops it so another can be made. A and B are created in InitializeSyncMembers and
 * exposed by position through GetInputInternal and GetSyncMember.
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
    public class GreaterThan_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
    {
        public SyncRef<INodeValueOutput<float4>> A;

        public SyncRef<INodeValueOutput<float4>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws while an instance is held; an N that cannot hold this type yields null, yet the
        // node remains recorded.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts this type, overwriting any held instance; other types throw
            // ArgumentException and change nothing.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float4));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Kept equal to the two cases served in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Only when the base returns null is index read here, as 0 for A and 1 for B.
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
                    // Example: index 2 becomes 0 with null returned, so the lookup continues just
                    // past A and B.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Float4() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<float4>>();
            B = new SyncRef<INodeValueOutput<float4>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0 to 2 are base members, 3 is A and 4 is B; other indices throw, and inserting a
            // member shifts every later position.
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

        public static GreaterThan_Float4 __New()
        {
            return new GreaterThan_Float4();
        }
    }
}
