/*
 * Wraps the runtime node type of the same name with a long2 input A and a long input B, typed on
 * long2 and shown as ×. The typed runtime instance is held in TypedNodeInstance, set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Input lookup goes through
 * the base class first and then A and B, and GetSyncMember gives the same two fields fixed slots
 * after the base members.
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
    public class Mul_Long2_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long2>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long2_Long);
        // Holds the single runtime node tied to this wrapper; null before instantiation and after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long2_Long TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creating twice without clearing throws InvalidOperationException. If N is not compatible
        // the as cast returns null, yet the instance is already recorded.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long2_Long(); TypedNodeInstance = node; return node as N; }
        // Any node of another type causes ArgumentException; the stored instance changes only on a
        // type match.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long2_Long typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long2_Long)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Note the operand order: the vector output is A and the long scalar is B, the reverse of
        // the Long_Long2 node.
        public SyncRef<INodeValueOutput<Elements.Core.long2>> A;
        public SyncRef<INodeValueOutput<long>> B;
        // Two inputs on top of whatever the base class reports, one for each case in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // A non-null result from the base ends the lookup; otherwise the ref index, possibly
            // changed by the base, picks A or B.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Indices past B are lowered by two before null is returned, so 4 leaves as 2.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long2_Long() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<Elements.Core.long2>>();
            B = new SyncRef<INodeValueOutput<System.Int64>>();
        }
        // Slots 0 to 2 are base members and 3 and 4 are A and B; an index like 5 or -1 throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long2_Long __New() { return new Mul_Long2_Long(); }
    #endregion
    }
}
