/*
 * Binds one runtime ProtoFlux node of type ValueReciprocal<T>, listed as "1/n", to a component
 * with one synchronized input reference named N that can point at another node's value output of
 * type T. Instantiate builds and stores the runtime node, AssociateInstanceInternal adopts an
 * existing one of exactly that type, and ClearInstance drops it. Instantiate throws whenever
 * either path has left a binding in place. Index-based lookups resolve inherited members first and
 * then N.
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
    /// Editor metadata: grouped under Core.Operators.Reciprocal, offered for the CommonMathTypes
    /// set of T, and tagged with the ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.Reciprocal")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueReciprocal<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T>.IsValidGenericType;

        // The sole operand reference, at local input index 0 and sync-member slot 3.
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> N;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueReciprocal()
        {
        }

        // The type parameter N shadows the field N here, so the `as N` below converts to the
        // caller's type.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // Recording happens before the `as` conversion, so a null result still leaves the node
            // bound.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // A wrong node type throws, and any earlier binding stays.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            N = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        }
        // One input on top of the base count, consistent with GetInputInternal's single case.
        public override int NodeInputCount => base.NodeInputCount + 1;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class gets the first chance to resolve the index.
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return N;
            }
            // A miss lowers the index by one for the next resolver; for example, 2 leaves as 1.
            index -= 1;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "1/n";
        // Supplies a definite true instead of null.
        public override bool? OverrideOverviewMode => true;

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // N follows the inherited members at 0 to 2; other indices, negatives included, throw.
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T> __New()
        {
            // The runtime node is created later, by Instantiate.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueReciprocal<T>();
        }
    }
}
