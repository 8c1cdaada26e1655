/*
 * Wraps the runtime ">" node for two float2 inputs with a bool2 result. At most one runtime
 * instance lives in TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance removes it. Inputs A and B are built in InitializeSyncMembers
 * and looked up by position through GetInputInternal and GetSyncMember.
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
    public class GreaterThan_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool2>
    {
        public SyncRef<INodeValueOutput<float2>> A;

        public SyncRef<INodeValueOutput<float2>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2 TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws if an instance is already held; the node is stored before the cast, so an
        // incompatible N gives null while the slot stays filled.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A node of another type throws ArgumentException and nothing changes; a matching one
            // replaces any held instance.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2 typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float2));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Must equal the two inputs GetInputInternal serves after the base.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Whatever the base resolves is returned at once; the switch only handles indices the
            // base left unresolved.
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
                    // Example: index 3 leaves as 1 with null, telling the caller the position lies
                    // past A and B.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_Float2() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<float2>>();
            B = new SyncRef<INodeValueOutput<float2>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0 to 2 are base members, 3 is A, 4 is B; any other index throws
            // ArgumentOutOfRangeException.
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

        public static GreaterThan_Float2 __New()
        {
            return new GreaterThan_Float2();
        }
    }
}
