/*
 * Wraps the runtime node type of the same name with a long4 input A and a long input B, typed on
 * long4 and shown as ×. TypedNodeInstance holds the runtime node: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Input lookup
 * delegates to the base class first, then maps the remaining positions to A and B, and
 * GetSyncMember numbers A and B after the three base members.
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
    public class Mul_Long4_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long4>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long4_Long);
        // Null until Instantiate or AssociateInstanceInternal sets it, and again after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long4_Long TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Calling this while an instance exists throws. Because the node is stored before the as
        // cast, an incompatible N returns null with the instance still held.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long4_Long(); TypedNodeInstance = node; return node as N; }
        // A node of any other type throws ArgumentException; only a matching type replaces
        // TypedNodeInstance.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long4_Long typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long4_Long)?.ToString()); }
        // Without this reset Instantiate keeps throwing InvalidOperationException.
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<Elements.Core.long4>> A;
        public SyncRef<INodeValueOutput<long>> B;
        // Two inputs beyond the base count, kept in step with GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Any input the base resolves is returned as is; the index it leaves through ref then
            // selects A at 0 or B at 1.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Other indices drop by two and yield null, so 6 leaves as 4.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long4_Long() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<Elements.Core.long4>>();
            B = new SyncRef<INodeValueOutput<System.Int64>>();
        }
        // A is slot 3 and B slot 4, after persistent, updateOrder and EnabledField; other indices
        // throw ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long4_Long __New() { return new Mul_Long4_Long(); }
    #endregion
    }
}
