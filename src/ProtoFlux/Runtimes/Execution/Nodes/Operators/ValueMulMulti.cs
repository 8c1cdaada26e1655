/*
 * Binds one runtime ProtoFlux node of type ValueMulMulti<T>, listed as "×", to a component whose
 * operands come from a synchronized list, Inputs, of references to other nodes' value outputs of
 * type T. Because the operands form a variable-length list rather than fixed slots, the class
 * reports an input list through NodeInputListCount and GetInputListInternal instead of single
 * inputs. Instantiate or AssociateInstanceInternal sets the binding, ClearInstance removes it, and
 * Instantiate throws while a binding exists.
 */
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Data;
using Elements.Core;
using System;
using Elements.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Editor metadata: grouped under Core.Operators.MulMulti, offered for the CommonMathTypes set
    /// of T, and tagged with the same ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.MulMulti")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueMulMulti<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T>.IsValidGenericType;

        // The list grows or shrinks with the number of connected operands, and it is exposed as
        // list slot 0 of this class.
        public global::FrooxEngine.SyncRefList<INodeValueOutput<T>> Inputs;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueMulMulti()
        {
        }

        public override N Instantiate<N>()
        {
            // The guard checks the shared binding field, so a node adopted through
            // AssociateInstanceInternal also makes this throw.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // Assignment happens before the `as` conversion, so the binding persists even if the
            // conversion to N gives null.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // A node of any other type throws, and any earlier binding is kept.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Inputs = new global::FrooxEngine.SyncRefList<INodeValueOutput<T>>();
        }
        
        // Counts the single list Inputs on top of the base's lists; it must match the one case in
        // GetInputListInternal.
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
            // Lists owned by the base are resolved first, and only a null result falls through to
            // Inputs.
            global::FrooxEngine.ISyncList inputList = base.GetInputListInternal(ref index);
            if (inputList != null)
            {
                return inputList;
            }
            switch (index)
            {
                case 0:
                    return Inputs;
            }
            // Unmatched indices are moved past the one list owned here; for example, an incoming 2
            // leaves as 1.
            index -= 1;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "×";

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // The list itself is the sync member at slot 3, after the three inherited ones at 0 to
            // 2; other indices throw.
            case 3: return Inputs;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T> __New()
        {
            // The runtime node is not created here; that waits for Instantiate.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMulMulti<T>();
        }
    }
}
