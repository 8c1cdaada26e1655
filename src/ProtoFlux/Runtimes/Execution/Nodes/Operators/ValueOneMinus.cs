/*
 * Binds one runtime ProtoFlux node of type ValueOneMinus<T>, listed as "1-n", to a component with
 * one synchronized input reference, X, that can point at another node's value output of type T.
 * The runtime node is either created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance releases it. Since Instantiate checks the same property both paths set, creating
 * after any binding throws. Lookups by index go to the base class first, then to X.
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
    /// Editor metadata: grouped under Core.Operators.OneMinus, offered for the CommonMathTypes set
    /// of T, and tagged with the ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.OneMinus")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueOneMinus<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T>.IsValidGenericType;

        // The single operand reference, found at local input index 0 and sync-member slot 3.
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> X;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueOneMinus()
        {
        }

        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance in between throws instead of replacing
            // the node.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // The property is set before the `as` conversion, so it holds the node even when the
            // result returned as N is null.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Passing any other node type throws here, and the current binding is kept.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            X = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        }
        // The base count plus X; this must agree with GetInputInternal handling exactly one local
        // index.
        public override int NodeInputCount => base.NodeInputCount + 1;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Inherited inputs take precedence, and X is checked only when the base finds nothing.
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return X;
            }
            // An index that misses X is lowered by one for the next resolver; for example, 5
            // becomes 4.
            index -= 1;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "1-n";
        // Forces a true value instead of leaving the nullable setting unset.
        public override bool? OverrideOverviewMode => true;

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // Slots 0 to 2 hold inherited members and slot 3 holds X; anything else throws
            // ArgumentOutOfRangeException.
            case 3: return X;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T> __New()
        {
            // The returned component has no runtime node until Instantiate or
            // AssociateInstanceInternal is called.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueOneMinus<T>();
        }
    }
}
