/*
 * Defines FrooxEngine data-model wrappers for the two generic ProtoFlux nodes named
 * SyncObjectFunctionProxy_005A in FrooxEngine.ProtoFlux.CoreNodes, one with seven arguments and
 * one with eight, both returning TResult. Each wrapper keeps one sync reference per argument and
 * one object output for the result. An argument links to a value output where its type parameter
 * is constrained to unmanaged (positions 0, 2, 5, and 7 in the larger form) and to an object
 * output elsewhere. The runtime node is built by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance drops it so Instantiate can run again. Inputs and
 * outputs are looked up by a flat index that the base class checks first.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS0109
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument wrapper; the base is specialised with Func&lt;T0, …, T6, TResult&gt;, in the
    /// same parameter order as the Arg fields below.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        // Names the runtime node class this wrapper stands for: the same-named generic type in
        // FrooxEngine.ProtoFlux.CoreNodes with identical type arguments.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>);

        // The live runtime node. It is null until Instantiate or AssociateInstanceInternal sets
        // it, and null again after ClearInstance; NodeInstance just returns it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // A value output because T0 is constrained to unmanaged; Arg1, Arg3, Arg4 and Arg6 use
        // object outputs since their type parameters are unconstrained.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        // The one result output, an object output whatever TResult is.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Builds the runtime node at most once: a call while TypedNodeInstance is set throws
        // InvalidOperationException. Because of the as cast, asking for an N the node is not
        // returns null, yet the new node stays stored.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }
        // Attaches an existing node instead of building one. A node of another type, or null (the
        // is pattern fails on null), raises ArgumentException and leaves TypedNodeInstance as it
        // was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
        }
        // Forgets only the runtime node reference, leaving the sync members linked, so Instantiate
        // may be called again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds seven inputs, one per Arg field, and one output for Result after the base's own;
        // these counts have to agree with the cases in GetInputInternal and GetOutputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base is asked first, and only when it returns null is index read as a position among
        // this class's inputs, 0 to 6 mapping to Arg0 to Arg6. A remaining index of 4 returns Arg4
        // with index unchanged.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null) return result;

            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
            }

            // On no match, index is lowered by this class's seven inputs before returning null, so
            // an index of 9 leaves as 2.
            index -= 7;
            return null;
        }
        // Same chained lookup for outputs: after the base returns null, index 0 is Result, and any
        // other index is lowered by one (3 becomes 2) and null is returned.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput fromBase = base.GetOutputInternal(ref index);
            if (fromBase != null) return fromBase;

            if (index == 0) return Result;

            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_005A()
        {
        }

        // Base members are created first, then each Arg reference and the result output. Before
        // this runs these fields are null, so the lookups below would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Fixed positional map: 0 to 4 are the base's persistent, updateOrder, EnabledField, Next
        // and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any other index throws
        // ArgumentOutOfRangeException, and adding a member means renumbering here.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Static factory using the parameterless constructor.
        public static SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }


    /// <summary>
    /// Eight-argument form, specialised with Func&lt;T0, …, T7, TResult&gt;; the extra T7 is
    /// constrained to unmanaged.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Links to a value output, as Arg0, Arg2 and Arg5 do, because T7 is unmanaged.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs now, Arg0 to Arg7, with still one Result output.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null) return result;

            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                case 7: return Arg7;
            }

            // Unmatched lookups skip all eight inputs, so a remaining index of 10 leaves as 2.
            index -= 8;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput fromBase = base.GetOutputInternal(ref index);
            if (fromBase != null) return fromBase;

            if (index == 0) return Result;

            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_005A()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Arg7 takes 12, which moves Result to 13; 0 to 4 still belong to the base.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            13 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}; //FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
