/*
 * Wraps the runtime node type of the same name, taking a long through A and a long3 through B,
 * typed on long3 and shown as ×. Instantiate creates and stores the runtime node,
 * AssociateInstanceInternal stores one made elsewhere, and ClearInstance drops it. A and B come
 * after the base class's inputs in GetInputInternal and after its three members in GetSyncMember.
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
    public class Mul_Long_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long3);
        // Set by Instantiate or AssociateInstanceInternal, reset by ClearInstance; NodeInstance
        // reads it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Throws if called while an instance exists. The node is recorded before the as cast, so a
        // non-matching N returns null with the node still kept.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long3(); TypedNodeInstance = node; return node as N; }
        // Only the matching runtime type is accepted; others throw ArgumentException and nothing
        // is stored.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long3 typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long3)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<long>> A;
        public SyncRef<INodeValueOutput<Elements.Core.long3>> B;
        // The base count plus this node's two inputs, which must match the cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs are tried first; the index it leaves behind through ref then picks A or
            // B.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Larger indices are reduced by two and null is returned, so 7 leaves as 5.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long_Long3() { }
        protected override void InitializeSyncMembers()
        {
            // A and B are created after the base members, so both are null until this runs.
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<System.Int64>>();
            B = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
        }
        // Maps 0 to 2 to base members, 3 to A and 4 to B; other indices throw
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long_Long3 __New() { return new Mul_Long_Long3(); }
    #endregion
    }
}
