/*
 * Wraps the runtime node type of the same name, with a long scalar as A and a long2 as B, typed on
 * long2 and labelled ×. The runtime node is held in TypedNodeInstance, which Instantiate or
 * AssociateInstanceInternal sets and ClearInstance resets. GetInputInternal serves the base inputs
 * before A and B, and GetSyncMember fixes A and B at the two slots after the base members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Assets;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Grouping("Core.Operators.Mul")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class Mul_Long_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long2>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long2);
        // The same object NodeInstance exposes as INode; null before instantiation and after
        // clearing.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long2 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Refuses to run twice without ClearInstance in between. If N cannot hold the runtime
        // node, as returns null but TypedNodeInstance is still assigned.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long2(); TypedNodeInstance = node; return node as N; }
        // On a type mismatch ArgumentException is thrown and the previous instance, if any,
        // remains.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long2 typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long2)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // The scalar comes first here, as A, with the long2 output as B, the reverse of the
        // Long2_Long node.
        public SyncRef<INodeValueOutput<long>> A;
        public SyncRef<INodeValueOutput<Elements.Core.long2>> B;
        // Adds two for A and B to the base class's input count.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Lookup order is base first, then this node; the ref index the base leaves decides
            // between A and B.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Indices past B come back lowered by two with null, e.g. 2 becomes 0.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long_Long2() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<System.Int64>>();
            B = new SyncRef<INodeValueOutput<Elements.Core.long2>>();
        }
        // Fixed numbering of members: 0 to 2 from the base, 3 for A, 4 for B, and
        // ArgumentOutOfRangeException otherwise.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long_Long2 __New() { return new Mul_Long_Long2(); }
    #endregion
    }
}
