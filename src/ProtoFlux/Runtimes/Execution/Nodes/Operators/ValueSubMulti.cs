/*
 * Binds one runtime ProtoFlux node of type ValueSubMulti<T>, listed as "-", to a component that
 * collects its operands in a synchronized list, Inputs, of references to other nodes' value
 * outputs of type T. Because the operands form one variable-length list, the class extends the
 * input-list count and lookup rather than the single-input pair. Instantiate or
 * AssociateInstanceInternal binds the runtime node and ClearInstance unbinds it, and Instantiate
 * throws while a binding is present.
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
    /// Editor metadata: grouped under Core.Operators.SubMulti, offered for the CommonMathTypes set
    /// of T, and tagged with the ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.SubMulti")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueSubMulti<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T>.IsValidGenericType;

        // One list holds every operand reference; it is list slot 0 of this class and sync-member
        // slot 3.
        public global::FrooxEngine.SyncRefList<INodeValueOutput<T>> Inputs;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueSubMulti()
        {
        }

        public override N Instantiate<N>()
        {
            // Because AssociateInstanceInternal writes the same property, an adopted node also
            // blocks creation here.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // Assigned ahead of the `as` conversion, so the binding is kept even if the returned
            // value is null.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Another node type throws, and the existing binding is unaffected.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T>)?.ToString());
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
        
        // Counts the one list Inputs on top of the base's lists, matching GetInputListInternal.
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
            // The base resolves its own lists first, and Inputs is returned only after a null.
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
            // A miss moves the index past the one list owned here; for example, an incoming 1
            // leaves as 0.
            index -= 1;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "-";

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // Inputs follows the inherited slots 0 to 2; other indices throw.
            case 3: return Inputs;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T> __New()
        {
            // No runtime node is created until Instantiate or AssociateInstanceInternal is called.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSubMulti<T>();
        }
    }
}
