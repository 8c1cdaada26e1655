/*
 * Wraps the runtime ">" node for two double3 inputs with a bool3 result. The wrapper keeps at most
 * one runtime instance: Instantiate makes it, AssociateInstanceInternal adopts one, ClearInstance
 * drops it. A and B come into being in InitializeSyncMembers and are reached by position from
 * GetInputInternal and GetSyncMember.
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
    public class GreaterThan_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool3>
    {
        public SyncRef<INodeValueOutput<double3>> A;

        public SyncRef<INodeValueOutput<double3>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws while TypedNodeInstance is set; with an N that cannot hold this type the return
        // is null, though the new node stays recorded.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Overwrites any held instance with a matching node; a mismatched type throws and
            // leaves the held instance as it was.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double3));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Kept in step with the two cases below; base inputs come first.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // A non-null result from the base ends the lookup here, so only unresolved indices
            // reach the switch.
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
                    // Example: an index of 5 leaves as 3 with null, so the caller can keep
                    // searching beyond A and B.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Double3() { }

        protected override void InitializeSyncMembers()
        {
            // Base members are set up before A and B, which stay null until the following lines
            // run.
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<double3>>();
            B = new SyncRef<INodeValueOutput<double3>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 3 is A and 4 is B after the three base members; any index outside 0 to 4 throws.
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

        public static GreaterThan_Double3 __New()
        {
            return new GreaterThan_Double3();
        }
    }
}
