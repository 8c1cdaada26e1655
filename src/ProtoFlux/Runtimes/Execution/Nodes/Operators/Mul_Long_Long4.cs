/*
 * Wraps the runtime node type of the same name with a long input A and a long4 input B, typed on
 * long4 and labelled ×. TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal
 * and emptied by ClearInstance, which must happen before another Instantiate. GetInputInternal
 * checks the base inputs before A and B, and GetSyncMember gives A and B the slots after
 * persistent, updateOrder and EnabledField.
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
    public class Mul_Long_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long4>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long4);
        // The only runtime node linked to this wrapper; null before instantiation and after
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // A second call without clearing throws InvalidOperationException. An incompatible N gives
        // null through as while the node stays in TypedNodeInstance.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long4(); TypedNodeInstance = node; return node as N; }
        // Accepts the matching runtime type or a subclass; any other node throws ArgumentException
        // and leaves state unchanged.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long4 typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Long_Long4)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<long>> A;
        public SyncRef<INodeValueOutput<Elements.Core.long4>> B;
        // Two inputs more than the base reports, one per case handled below.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first; only a null result lets the adjusted ref
            // index reach the switch.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Past A and B the index loses two and null is returned, e.g. 3 becomes 1.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Long_Long4() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<System.Int64>>();
            B = new SyncRef<INodeValueOutput<Elements.Core.long4>>();
        }
        // Slot 3 is A and slot 4 is B after the three base members; any other index throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Long_Long4 __New() { return new Mul_Long_Long4(); }
    #endregion
    }
}
