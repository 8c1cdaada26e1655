/*
 * Wraps the runtime ">" node for two colorX inputs with a bool4 result, holding at most one
 * runtime instance. Instantiate creates that instance, AssociateInstanceInternal adopts one built
 * elsewhere, and ClearInstance releases it so a new one can be made. A and B are created in
 * InitializeSyncMembers and found by position through GetInputInternal and GetSyncMember.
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
    public class GreaterThan_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
    {
        public SyncRef<INodeValueOutput<colorX>> A;

        public SyncRef<INodeValueOutput<colorX>> B;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // A second call without ClearInstance in between throws; the instance is stored before the
        // cast, so an incompatible N returns null yet leaves the node held.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this does not refuse when an instance is already held; it
            // overwrites it, while a node of another type throws and changes nothing.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_ColorX));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Counts the two inputs that GetInputInternal adds after the base ones.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class gets the first chance to resolve the index; a non-null result is
            // returned unchanged.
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
                    // Example: with index 2 the result is null and index becomes 0, so the next
                    // lookup starts just past A and B.
                    index -= 2;
                    return null;
            }
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => ">";

        public GreaterThan_ColorX() { }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<colorX>>();
            B = new SyncRef<INodeValueOutput<colorX>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // 0 to 2 map to base members, 3 to A and 4 to B; any other value throws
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

        public static GreaterThan_ColorX __New()
        {
            return new GreaterThan_ColorX();
        }
    }
}
