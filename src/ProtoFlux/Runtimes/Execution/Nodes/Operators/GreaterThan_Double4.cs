/*
 * Wraps the runtime ">" node for two double4 inputs with a bool4 result. TypedNodeInstance holds
 * at most one runtime node, created by Instantiate, adopted by AssociateInstanceInternal, or
 * cleared by ClearInstance. A and B are created in InitializeSyncMembers and exposed by position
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
    public class GreaterThan_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
    {
        public SyncRef<INodeValueOutput<double4>> A;

        public SyncRef<INodeValueOutput<double4>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Only one instance may be made until ClearInstance runs; a second call throws, and an N
        // the node cannot convert to returns null after the slot is already filled.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts a node of this type even if one is already held, replacing it; any other
            // type throws ArgumentException with the slot unchanged.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double4));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two more than the base, for A and B.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first; only a null result lets index select A at 0
            // or B at 1.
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
                    // Example: index 2 becomes 0 and null is returned, so the lookup can continue
                    // past these inputs.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Double4() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<double4>>();
            B = new SyncRef<INodeValueOutput<double4>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Order is positional: 0 to 2 base members, 3 A, 4 B; other indices throw, and
            // inserting a member shifts the later ones.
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

        public static GreaterThan_Double4 __New()
        {
            return new GreaterThan_Double4();
        }
    }
}
