/*
 * Wraps the runtime node type of the same name, taking an int through A and an int4 through B,
 * typed on int4 and labelled ×. TypedNodeInstance is filled by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance, which is what allows a fresh
 * Instantiate. GetInputInternal resolves positions left after the base inputs, and GetSyncMember
 * lists the base members before A and B.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Assets;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// The two attributes place the node in the Mul grouping and under the operators category path.
    /// </summary>
    [Grouping("Core.Operators.Mul")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class Mul_Int_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int4>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int4 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Throws if an instance already exists. The new node is kept even when the as cast to N
        // yields null because N does not match.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int4(); TypedNodeInstance = node; return node as N; }
        // Rejects any node that is not the matching runtime type with ArgumentException; a match
        // replaces the stored instance.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int4 typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int4)?.ToString()); }
        // Clearing is required before Instantiate will create another runtime node.
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<int>> A;
        public SyncRef<INodeValueOutput<Elements.Core.int4>> B;
        // Adds exactly the two inputs declared here; changing the switch below means changing this
        // count too.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class is asked first; only when it returns null does this node look at the
            // possibly adjusted index.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // For an index beyond this node's pair, two is subtracted, e.g. 2 becomes 0, and
                // null is returned.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Int_Int4() { }
        protected override void InitializeSyncMembers()
        {
            // Base members come first; A and B are null until this method has run.
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<System.Int32>>();
            B = new SyncRef<INodeValueOutput<Elements.Core.int4>>();
        }
        // Fixed map of positions 0 to 4; the order persistent, updateOrder, EnabledField, A, B is
        // what callers index by.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Int_Int4 __New() { return new Mul_Int_Int4(); }
    #endregion
    }
}
