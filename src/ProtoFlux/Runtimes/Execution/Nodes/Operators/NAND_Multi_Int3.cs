/*
 * Wraps a runtime operator node whose operands are a variable list of int3 value outputs. The
 * runtime node comes from Instantiate, which refuses to build twice, or from
 * AssociateInstanceInternal, which accepts only the matching runtime type. ClearInstance releases
 * it. Operands is created by InitializeSyncMembers and must exist before it is read. It is reached
 * as the one extra input list and as sync member 3.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Grouping("Core.Operators.MultiNAND")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
    public class NAND_Multi_Int3 : ValueFunctionNode<ExecutionContext, int3>
    {
        // The list references int3 value outputs. InitializeSyncMembers creates it, so the field
        // is null before that.
        public readonly SyncRefList<INodeValueOutput<int3>> Operands;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Int3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Int3 TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() where N: class
        {
            // This prevents a second runtime node while one is held. Clear it first with
            // ClearInstance.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Int3();
            this.TypedNodeInstance = val;
            // 'as' returns null when N does not fit, although the node has already been stored.
            return val as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Int3 val)
            {
                this.TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Int3));
        }
        public override void ClearInstance()
        {
            // Resetting to null lets a later Instantiate succeed instead of throwing.
            TypedNodeInstance = null;
        }
        public override int NodeInputListCount
        {
            get
            {
                return base.NodeInputListCount + 1;
            }
        }
        protected override ISyncList GetInputListInternal(ref int index)
        {
            ISyncList inputListInternal = base.GetInputListInternal(ref index);
            if (inputListInternal != null)
            {
                return inputListInternal;
            }
            // The base's own lists are resolved first. Reaching 0 here means the position refers
            // to Operands. Otherwise index drops by one, so later lists are counted past this one.
            if (index == 0)
            {
                return Operands;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "NAND";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Unsafe.AsRef writes the readonly field after construction.
            Unsafe.AsRef(in Operands) = new SyncRefList<INodeValueOutput<int3>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            // This is a fixed order: three base members, then Operands. Other indices throw
            // ArgumentOutOfRangeException.
            return index switch
            {
                0 => persistent, 
                1 => updateOrder, 
                2 => EnabledField, 
                3 => Operands, 
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }
        public static NAND_Multi_Int3 __New()
        {
            return new NAND_Multi_Int3();
        }
    }
}
