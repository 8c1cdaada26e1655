/*
 * Wraps the runtime ">" node for two double2 inputs with a bool2 result. One runtime instance at
 * most is held in TypedNodeInstance: Instantiate builds it, AssociateInstanceInternal takes an
 * existing one, and ClearInstance empties the slot. The inputs A and B are created in
 * InitializeSyncMembers and exposed by index through GetInputInternal and GetSyncMember.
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
    public class GreaterThan_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool2>
    {
        public SyncRef<INodeValueOutput<double2>> A;

        public SyncRef<INodeValueOutput<double2>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Refuses with InvalidOperationException while an instance is held; because the instance
        // is stored before the cast, asking for an unrelated N yields null but still fills the
        // slot.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact node type or a subtype is accepted; anything else throws
            // ArgumentException and the slot keeps its old value.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double2));
        }

        // Once cleared, Instantiate can be called again without throwing.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The added 2 must equal the number of cases GetInputInternal serves.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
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
                    // Example: index 4 falls through, becomes 2 and returns null, telling the
                    // caller these inputs did not cover it.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Double2() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<double2>>();
            B = new SyncRef<INodeValueOutput<double2>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Fixed table: 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B; other indices
            // throw, and reordering changes what each position returns.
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

        public static GreaterThan_Double2 __New()
        {
            return new GreaterThan_Double2();
        }
    }
}
