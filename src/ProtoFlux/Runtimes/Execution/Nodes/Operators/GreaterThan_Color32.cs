/*
 * Wraps the runtime ">" node for two color32 inputs with a bool4 result so it can live among
 * synchronized members. At most one runtime instance is held at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Inputs A and B are
 * created in InitializeSyncMembers and reached by position through GetInputInternal and
 * GetSyncMember.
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
    public class GreaterThan_Color32 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
    {
        public SyncRef<INodeValueOutput<color32>> A;

        public SyncRef<INodeValueOutput<color32>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws while an instance is held, so ClearInstance must run before a second call; if N
        // cannot hold this node type, the result is null even though the instance was recorded.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A matching node replaces any held instance; any other type throws ArgumentException
            // and leaves the held one unchanged.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Color32));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Must match the two cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Inputs the base resolves take precedence; only on null is index read here, as 0 for
            // A and 1 for B.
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
                    // Example: index 3 leaves here as 1 with a null result, so a caller can go on
                    // searching past these two inputs.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Color32() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<color32>>();
            B = new SyncRef<INodeValueOutput<color32>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Positions 0 to 2 are base members, 3 is A and 4 is B; 5 or any negative index
            // throws, and inserting a member shifts every later position.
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

        public static GreaterThan_Color32 __New()
        {
            return new GreaterThan_Color32();
        }
    }
}
