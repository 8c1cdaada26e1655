/*
 * Editor-side wrapper around a runtime operator node that takes a variable-length list of bool
 * value outputs as operands. Instantiate builds the runtime node once, or
 * AssociateInstanceInternal binds one that already exists. TypedNodeInstance holds that node until
 * ClearInstance releases it. InitializeSyncMembers must run before Operands is read.
 * GetInputListInternal and GetSyncMember then expose that list to callers that walk input lists
 * and sync members by position.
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
    public class NAND_Multi_Bool : ValueFunctionNode<ExecutionContext, bool>
    {
        // The field is readonly but no constructor assigns it. InitializeSyncMembers creates it,
        // so it stays null until that call has run.
        public readonly SyncRefList<INodeValueOutput<bool>> Operands;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Bool);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Bool TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() where N: class
        {
            // A wrapper holds at most one runtime instance. A second call throws until
            // ClearInstance resets the property.
            if (this.TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Bool();
            this.TypedNodeInstance = val;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller gets null while the instance stays held.
            return val as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Bool val)
            {
                this.TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Bool));
        }
        public override void ClearInstance()
        {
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
            // Base lists are checked first. This relies on the base lowering index by the lists it
            // owns, as this method does for its one list. Example: with no base lists, index 0
            // returns Operands, and index 1 becomes 0 and returns null for the next level.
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
            // Unsafe.AsRef writes through the readonly field, which C# otherwise allows only
            // inside a constructor.
            Unsafe.AsRef(in Operands) = new SyncRefList<INodeValueOutput<bool>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            // Indices 0 to 2 are base members and 3 is Operands, so each member has a fixed
            // position. Any other index, including a negative one, throws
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
        public static NAND_Multi_Bool __New()
        {
            return new NAND_Multi_Bool();
        }
    }
}
