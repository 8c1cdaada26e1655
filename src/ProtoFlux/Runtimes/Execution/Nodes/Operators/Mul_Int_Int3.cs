/*
 * Wraps the runtime node type of the same name, with input A taking an int output and input B an
 * int3 output, typed on int3 through ValueFunctionNode and shown as ×. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance empties it again. Inputs
 * are reached by position through GetInputInternal after the base class's own inputs, while
 * GetSyncMember maps fixed indices to the base members and then A and B.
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
    public class Mul_Int_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int3>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int3);
        // Set only by Instantiate or AssociateInstanceInternal and reset by ClearInstance;
        // NodeInstance returns this same object as INode.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // A second call throws until ClearInstance runs. The node is stored before the as cast, so
        // if N is not compatible the caller gets null while TypedNodeInstance stays set.
        public override N Instantiate<N>() { if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated"); var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int3(); TypedNodeInstance = node; return node as N; }
        // Only the runtime type or a subclass passes the pattern test; anything else throws
        // ArgumentException and leaves the current instance untouched.
        protected override void AssociateInstanceInternal(INode node) { if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int3 typed) { TypedNodeInstance = typed; return; } throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int3)?.ToString()); }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public SyncRef<INodeValueOutput<int>> A;
        public SyncRef<INodeValueOutput<Elements.Core.int3>> B;
        // Two more than the base count, matching the two cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs win; index is read only after that call, since it is passed by ref and
            // may change.
            var result = base.GetInputInternal(ref index); if (result != null) return result;
            switch (index)
            {
                case 0: return A;
                case 1: return B;
                // Past A and B the index is lowered by two and null returned, so an index of 5
                // here leaves as 3.
                default: index -= 2; break;
            }
            return null;
        }
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "×";
    #region Generated
        public Mul_Int_Int3() { }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new SyncRef<INodeValueOutput<System.Int32>>();
            B = new SyncRef<INodeValueOutput<Elements.Core.int3>>();
        }
        // Indices 0 to 2 are the base members, 3 is A and 4 is B; any other value throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch { 0 => persistent, 1 => updateOrder, 2 => EnabledField, 3 => A, 4 => B, _ => throw new ArgumentOutOfRangeException() };
        public static Mul_Int_Int3 __New() { return new Mul_Int_Int3(); }
    #endregion
    }
}
