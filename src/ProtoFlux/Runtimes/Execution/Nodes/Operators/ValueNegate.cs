/*
 * Binds one runtime ProtoFlux node of type ValueNegate<T>, listed as "-n", to a component with a
 * single synchronized input reference named N that can point at another node's value output of
 * type T. Instantiate creates and records the runtime node, AssociateInstanceInternal adopts an
 * existing node of exactly that type, and ClearInstance forgets it. Because both binding paths
 * write the same property, Instantiate throws after either one until ClearInstance runs. Inherited
 * inputs and sync members come before N in every index lookup.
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
    /// Editor metadata: grouped under Core.Operators.Negate, offered for the CommonMathTypes set of
    /// T, and tagged with a ColorManagement upgrade pairing "color" with "colorX".
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.CommonMathTypes)]
    [global::FrooxEngine.Grouping("Core.Operators.Negate")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
    public class ValueNegate<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T>);

        // Check if type is valid for this generic node
        public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T>.IsValidGenericType;

        // The only input this class adds, resolved at local input index 0 and at sync-member slot
        // 3.
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> N;

        // Store typed instance of node
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T> TypedNodeInstance { get; private set; }

        // Provide untyped instance from typed one
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public ValueNegate()
        {
        }

        // Inside this method N names the generic type parameter, which hides the input field of
        // the same name.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // The binding is stored first and then converted with `as`, so a failed conversion
            // still leaves it recorded.
            return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T>()) as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // The exception reports the expected runtime type, and the existing binding is left
            // unchanged.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T>)?.ToString());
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
        // Adds one input to the base count, matching the single case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs before N is considered.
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
            // An unmatched index is reduced by the one input owned here; for example, an incoming
            // 3 leaves as 2.
            index -= 1;
            return null;
        }
        
        // NodeName returns name that appears in the ProtoFlux menu when creating nodes
        public override string NodeName => "-n";
        // Returns a definite true rather than null.
        public override bool? OverrideOverviewMode => true;

        // GetSyncMember is the access point to managing Sync Members of the node from generic code from outside
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // N follows the inherited members at 0 to 2; any other index, including a negative
            // one, throws.
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
            };
        }

        // Factory method to create instances
        public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T> __New()
        {
            // Produces an unbound component; call Instantiate or AssociateInstanceInternal before
            // using NodeInstance.
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueNegate<T>();
        }
    }
}
