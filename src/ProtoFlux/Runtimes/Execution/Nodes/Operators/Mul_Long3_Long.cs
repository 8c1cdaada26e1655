/*
 * Wraps the runtime node type of the same name, taking a long3 through A and a long through B,
 * typed on long3 and labelled ×. Instantiate creates and records the runtime node,
 * AssociateInstanceInternal records one made elsewhere, and ClearInstance forgets it so a new one
 * can be made. GetInputInternal and GetSyncMember both place A before B, after the base class's
 * members.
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
    public class Mul_Long3_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long3_Long);
        // Only these three methods change this value, so NodeInstance is null before Instantiate
        // or association and after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long3_Long TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Guarded so at most one runtime node is created per wrapper until cleared. A mismatched N
        // gives the caller null through as, but the node is still stored.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long3_Long(); TypedNodeInstance = node; return node as N; }
        // Accepts only the matching runtime type; any other INode throws ArgumentException without
        // changing state.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long3_Long typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long3_Long)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<Elements.Core.long3>> A;
        public SyncRef<INodeValueOutput<long>> B;
        // Base count plus the A and B inputs handled below.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class gets the first chance to resolve the index; the switch reads the
            // value it leaves behind.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Beyond the two local inputs, two is taken off the index and null returned, e.g.
                // 3 becomes 1.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long3_Long() { }
        protected override void InitializeSyncMembers()
        {
            // A and B are created only after the base members; before this call both fields are
            // null.
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
            B = new SyncRef<INodeValueOutput<System.Int64>>();
        }
        // Positions are fixed: base members at 0, 1 and 2, A at 3, B at 4; anything else throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long3_Long __New() { return new Mul_Long3_Long(); }
    #endregion
    }
}
