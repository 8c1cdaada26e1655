/*
 * Binds one runtime ProtoFlux node of type ValueMul<T>, listed in the menu as "×", to a component
 * with two synchronized input references, A and B, each of which can point at another node's value
 * output of type T. There are two ways to bind the runtime node: Instantiate creates a fresh one,
 * and AssociateInstanceInternal adopts an existing one. ClearInstance drops the binding.
 * Instantiate refuses to run while any binding exists, so ClearInstance must come between two
 * bindings made that way. Input lookups try the base class before A and B, and GetSyncMember
 * numbers the inherited members ahead of this class's own.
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
    /// Editor metadata: the node is grouped under Core.Operators.Mul, offered for the
    /// CommonMathTypes set of T, and tagged with a ColorManagement feature upgrade that pairs
    /// "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.Mul")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueMul<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        // Names the runtime type this component stands for; AssociateInstanceInternal accepts only
        // nodes of this exact type.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T>.IsValidGenericType;

        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> A;
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> B;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueMul()
        {
        }

        public override N Instantiate<N>()
        {
            // A binding made by either Instantiate or AssociateInstanceInternal blocks this call
            // until ClearInstance runs.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // The field is assigned before the `as` conversion, so it stays set even when the
            // conversion to N yields null.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Unlike Instantiate, this replaces any binding already present instead of refusing
            // it.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // A node of any other type throws here, and the previous binding stays as it was.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
            B = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        }
        // Adds this class's two inputs to the base count; this must stay equal to the two cases
        // handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs are tried first, and A and B are matched only when the base returns
            // null.
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return A;
                case 1:
                    return B;
            }
            // Unmatched indices are shifted past the two inputs owned here for whatever resolves
            // next; for example, an incoming 4 leaves as 2.
            index -= 2;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "×";
        public override bool? OverrideOverviewMode => true;

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            // Slots 0 to 2 are inherited members, with A at 3 and B at 4. Any other index,
            // including a negative one, throws.
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T> __New()
        {
            // Returns a bare component with no runtime node bound until Instantiate or
            // AssociateInstanceInternal is called.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMul<T>();
        }
    }
}
