/*
 * Four binding classes, each backing an eight-argument function-proxy node whose delegate type is
 * Func<T0,…,T7,TResult>. The four differ only in whether the first two arguments arrive through
 * value outputs (unmanaged types) or object outputs. Each binding creates or adopts one runtime
 * node, holds it in TypedNodeInstance until ClearInstance resets it, and Instantiate refuses to
 * run while one is held. Graph wiring addresses members by flat indices: GetInputInternal and
 * GetOutputInternal ask the base first and then map this layer's eight argument references and one
 * result output, while GetSyncMember lists five base members ahead of those nine.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Binding for the variant where T0 and T1 are both unmanaged and read through value outputs.
    /// T2, T4 and T7 arrive through object outputs and T3, T5 and T6 through value outputs,
    /// matching the constraints on the class.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Reference to the upstream value output that supplies the first argument; the
        // INodeValueOutput kind is why T0 must be unmanaged in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        // Object-output reference for T2, which carries no unmanaged constraint in any of the four
        // variants, so reference types can flow into this slot.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

        // Single output of the node, carrying TResult through an object output, so TResult needs
        // no constraint; it is output index 0 of this layer and sync member 13.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Names the runtime node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace.
        // That is a different type from this binding, which is declared under
        // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes even though it shares the simple name.
        public override Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        // Holds the one runtime node this binding drives. It is null until Instantiate or
        // AssociateInstanceInternal sets it and null again after ClearInstance, and the private
        // setter keeps writes inside this class.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        // Untyped view of TypedNodeInstance for callers working with INode, so it is null whenever
        // the typed property is.
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return (this.TypedNodeInstance);
            }
        }

        // Creates a fresh runtime node and records it as this binding's instance. The node is
        // stored before the cast to N, so for an N the node does not convert to, the caller gets
        // null while TypedNodeInstance still holds the node and a second call throws.
        public override N Instantiate<N>()
        {
            // Keeps the binding to a single node: a second Instantiate without ClearInstance in
            // between fails rather than replacing the held node.
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj;
            TypedNodeInstance = (obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
            return obj as N;
        }

        // Adopts an existing node instead of creating one. The type pattern accepts the exact
        // runtime node class or anything derived from it, and it rejects null because a pattern
        // test on null is false.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            // On a mismatch TypedNodeInstance keeps its previous value, and the message carries
            // the full generic type name so the expected argument types are visible.
            throw new System.ArgumentException("Node instance is not of type " + ((typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)).ToString()));
        }

        // Drops the reference so Instantiate may run again; the node object itself is not touched
        // here.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight argument inputs on top of the base count, one per Arg field; this figure must stay
        // in step with the cases in GetInputInternal.
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 8;
            }
        }

        // One extra output, Result, added to the base count; it must match the single case in
        // GetOutputInternal.
        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        // Resolves a flat input index across the class hierarchy. The base gets the first chance,
        // and when it returns null the index is read relative to this layer, so 0 maps to Arg0 and
        // 7 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            switch (index)
            {
                case 0:
                    return Arg0;
                case 1:
                    return Arg1;
                case 2:
                    return Arg2;
                case 3:
                    return Arg3;
                case 4:
                    return Arg4;
                case 5:
                    return Arg5;
                case 6:
                    return Arg6;
                case 7:
                    return Arg7;
                default:
                    // An index past this layer's eight inputs is shifted down by eight and null is
                    // returned, so the caller sees a layer-relative remainder; for example 10
                    // leaves here as 2.
                    index -= 8;
                    return null;
            }
        }

        // Same scheme as GetInputInternal, applied to outputs: the base is asked first, then index
        // 0 of this layer is Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
                return Result;
            // Any other index is shifted past the one output this layer owns, so 3 leaves as 2
            // with null returned.
            --index;
            return null;
        }

        // Display name shared by all four variants, so the name alone does not tell them apart.
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        // Assigns nothing itself; every argument reference and the result output are created in
        // InitializeSyncMembers.
        public SyncObjectFunctionProxy_0094()
        {
        }

        // Runs the base setup and then gives each of the nine fields a new object whose kind,
        // value or object output, matches that argument's constraint.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Flat index table over every sync member, base ones included: 0 to 4 are persistent,
        // updateOrder, EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result,
        // fourteen in all. Reordering the cases changes which member an index reaches.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                // Any index below 0 or above 13 throws instead of returning null.
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Static factory returning a new binding; the unqualified name here resolves to this
        // binding class, not to the runtime node that Instantiate creates.
        public static SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Variant in which T0 moves to an object output and loses its unmanaged constraint while T1
    /// stays a value output; the inputs, outputs and fourteen-entry sync table otherwise match the
    /// 0094 binding.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Object-output reference for the first argument, so T0 may be any type in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        // T1 is still unmanaged here and read through a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

        // Result as an object output, index 0 among this layer's outputs and sync member 13.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // Refers to the runtime 0095 node in the global namespace, not to this binding of
                // the same simple name.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        // Null until a node is created or adopted, and reset to null by ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return (this.TypedNodeInstance);
            }
        }

        // Refuses to run while a node is held. Otherwise it stores the new node first and returns
        // it cast to N, which yields null for an incompatible N without undoing the store.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj;
            TypedNodeInstance = (obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
            return obj as N;
        }

        // Accepts only the runtime 0095 node or a subclass of it; null and every other node throw
        // ArgumentException and leave the held instance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + ((typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)).ToString()));
        }

        // Releasing the reference is what allows a later Instantiate to succeed.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                // Base inputs plus Arg0 to Arg7.
                return base.NodeInputCount + 8;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        // Base first, then layer-relative indices 0 to 7 map to the argument references in
        // declaration order.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            switch (index)
            {
                case 0:
                    return Arg0;
                case 1:
                    return Arg1;
                case 2:
                    return Arg2;
                case 3:
                    return Arg3;
                case 4:
                    return Arg4;
                case 5:
                    return Arg5;
                case 6:
                    return Arg6;
                case 7:
                    return Arg7;
                default:
                    // Out-of-range index: subtract this layer's eight inputs and report null; for
                    // example 8 becomes 0 for whoever continues the lookup.
                    index -= 8;
                    return null;
            }
        }

        // Base outputs are resolved first; Result sits at layer index 0.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
                return Result;
            // Skips past Result so the remaining index is layer-relative, for example 1 becomes 0.
            --index;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0095()
        {
        }

        // Base setup first, then one new reference per argument, with Arg0 built as an
        // object-output reference to match the unconstrained T0.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Same fourteen-entry layout as the other variants: base members at 0 to 4, arguments at 5
        // to 12, Result at 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                default:
                    // Indices outside 0 to 13 throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Factory for this binding class, separate from the runtime node made by Instantiate.
        public static SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Variant with T0 as an unmanaged value output and T1 as an object output, the mirror of the
    /// 0095 binding; T2, T4 and T7 stay object outputs and T3, T5 and T6 value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Value-output reference, so T0 must be unmanaged here.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        // Object-output reference, so T1 carries no constraint in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

        // Result is the only output this layer adds, at layer index 0.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // The runtime 0096 node type from the global namespace, distinct from this
                // binding.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        // Set only by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return (this.TypedNodeInstance);
            }
        }

        // Throws while a node is held. Otherwise it stores the new node before casting, so an
        // incompatible N returns null yet still leaves the node held.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj;
            TypedNodeInstance = (obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
            return obj as N;
        }

        // Type test against the runtime 0096 node; a null or foreign node throws and nothing is
        // stored.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + ((typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)).ToString()));
        }

        // After this, NodeInstance is null until a node is created or adopted again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                // Count of eight matches Arg0 to Arg7 in GetInputInternal.
                return base.NodeInputCount + 8;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own indices first; only a null result falls through to this
            // layer's table.
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            switch (index)
            {
                case 0:
                    return Arg0;
                case 1:
                    return Arg1;
                case 2:
                    return Arg2;
                case 3:
                    return Arg3;
                case 4:
                    return Arg4;
                case 5:
                    return Arg5;
                case 6:
                    return Arg6;
                case 7:
                    return Arg7;
                default:
                    // Not one of this layer's eight: shift by eight and return null, so 12 leaves
                    // as 4.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs first, then Result at layer index 0.
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
                return Result;
            // Shifts past Result; for example 2 leaves as 1.
            --index;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0096()
        {
        }

        // Builds the nine members after the base setup, Arg1 here as an object-output reference.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Index 5 is Arg0 and 13 is Result, the same fourteen slots as in the other bindings.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                default:
                    // Out-of-range indices throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Creates this binding class rather than the runtime node.
        public static SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Variant in which T0, T1 and T2 all come through object outputs, leaving only T3, T5 and T6
    /// constrained to unmanaged, the fewest constraints of the four bindings.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Object-output reference; T0 is unconstrained in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        // Object-output reference; T1 is unconstrained in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

        // Object output for TResult, layer output index 0.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType
        {
            get
            {
                // Runtime 0097 node type from the global namespace, not this binding.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        // Null before a node is created or adopted and after ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return (this.TypedNodeInstance);
            }
        }

        // Single-instance guard, then the store-before-cast sequence: the node stays held even
        // when the cast to N yields null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj;
            TypedNodeInstance = (obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
            return obj as N;
        }

        // Only the runtime 0097 node or a subclass is accepted; anything else, null included,
        // throws without changing the held instance.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + ((typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)).ToString()));
        }

        // Clearing the reference re-enables Instantiate.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                // Eight inputs, in step with the eight cases of GetInputInternal.
                return base.NodeInputCount + 8;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base lookup first; its non-null answer wins.
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }
            switch (index)
            {
                case 0:
                    return Arg0;
                case 1:
                    return Arg1;
                case 2:
                    return Arg2;
                case 3:
                    return Arg3;
                case 4:
                    return Arg4;
                case 5:
                    return Arg5;
                case 6:
                    return Arg6;
                case 7:
                    return Arg7;
                default:
                    // Shift by this layer's eight inputs and return null, so 9 leaves as 1.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Base outputs first, then Result at layer index 0.
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
                return Result;
            // Shifts past Result, so 4 leaves as 3.
            --index;
            return null;
        }

        public override string NodeName
        {
            get
            {
                // Same display name as the other three variants.
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0097()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Base setup runs before the nine members of this layer are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Same fourteen-slot index table: base members 0 to 4, Arg0 to Arg7 at 5 to 12, Result at
        // 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                default:
                    // Indices outside 0 to 13 throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Factory for this binding class, separate from the runtime node that Instantiate builds.
        public static SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
