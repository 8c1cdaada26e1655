/*
 * Binds one runtime ProtoFlux node of type ValuePlusMinus<T>, listed as "±", to a component that
 * takes two synchronized input references, Value and Offset, and exposes two outputs, Plus and
 * Minus, all of type T. Unlike the single-result operator nodes beside it, it derives from
 * VoidNode, so its results leave through these declared outputs rather than a function value. That
 * is why it overrides both the input and the output counting and lookup pairs. Instantiate or
 * AssociateInstanceInternal binds the runtime node, ClearInstance unbinds it, and Instantiate
 * refuses while a binding is present.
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
    /// Editor metadata: grouped under Core.Operators.PlusMinus, offered for the CommonMathTypes set
    /// of T, and tagged with the ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.PlusMinus")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValuePlusMinus<T> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T>.IsValidGenericType;

        // References the output feeding the first input (local input index 0).
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Value;
        // References the output feeding the second input (local input index 1).
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Offset;
        // Output owned by this component, found at local output index 0 and sync-member slot 5.
        public NodeValueOutput<T> Plus;
        // Output found at local output index 1 and sync-member slot 6.
        public NodeValueOutput<T> Minus;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValuePlusMinus()
        {
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Either binding path sets the checked property, so ClearInstance must run before
                // creating again.
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // Stored before the `as` conversion, so the binding remains even if the value returned
            // as N is null.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Any other node type throws, leaving the current binding unchanged.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
            Offset = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
            Plus = new NodeValueOutput<T>();
            // All four members are created after the base members, matching their order in
            // GetSyncMember.
            Minus = new NodeValueOutput<T>();
        }
        // Two inputs, Value and Offset, are added to the base count, matching the two cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        
        // Two outputs, Plus and Minus, are added to the base count, matching the two cases in
        // GetOutputInternal.
        public override int NodeOutputCount => base.NodeOutputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Inherited inputs are resolved first, and a null result falls through to Value and
            // Offset.
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return Value;
                case 1:
                    return Offset;
            }
            // Unmatched indices skip the two inputs owned here; for example, an incoming 4 leaves
            // as 2.
            index -= 2;
            return null;
        }
        
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // Outputs follow the same chain as inputs: the base is asked first, and Plus or Minus
            // is returned only on a null.
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Plus;
                case 1:
                    return Minus;
            }
            // Misses are shifted past the two outputs owned here; for example, index 3 leaves as
            // 1.
            index -= 2;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "±";

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // Own members follow the inherited slots 0 to 2 in the order inputs then outputs, so
            // slots run 3 to 6; any other index throws.
            case 3: return Value;
            case 4: return Offset;
            case 5: return Plus;
            case 6: return Minus;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T> __New()
        {
            // No runtime node exists until Instantiate or AssociateInstanceInternal is called on
            // the result.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValuePlusMinus<T>();
        }
    }
}
