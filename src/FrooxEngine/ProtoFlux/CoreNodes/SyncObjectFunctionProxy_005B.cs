/*
 * Defines FrooxEngine data-model wrappers for the two generic ProtoFlux nodes named
 * SyncObjectFunctionProxy_005B in FrooxEngine.ProtoFlux.CoreNodes, taking seven or eight arguments
 * and returning TResult. Arguments whose type parameter is constrained to unmanaged (positions 2,
 * 5, and 7 in the larger form) link to value outputs. The rest, position 0 included, link to
 * object outputs, and the result is one object output. A single runtime node is held per wrapper,
 * created by Instantiate or attached by AssociateInstanceInternal and released by ClearInstance.
 * Input and output lookups by index go to the base first and fall through to this class's members.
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
    /// Seven-argument wrapper over Func&lt;T0, …, T6, TResult&gt;; only T2 and T5 carry the
    /// unmanaged constraint.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T5 : unmanaged
    {
        // The runtime node type this wrapper represents, with the same type arguments.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>);

        // Null until a node is instantiated or associated, and reset to null by ClearInstance;
        // NodeInstance exposes it untyped.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // An object output, since T0 has no unmanaged constraint here; only Arg2 and Arg5 below
        // are value outputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        // The result always uses an object output, as TResult is unconstrained.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Throws InvalidOperationException if a node is already held. The as cast yields null when
        // N does not fit, though the new node is still kept.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }
        // The is pattern fails on a node of another type or on null, which throws
        // ArgumentException and keeps the previous TypedNodeInstance.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
        }
        // Drops the node reference only, so a later Instantiate call succeeds.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // One input per Arg field and one output for Result are added after the base's counts,
        // matching the positions GetInputInternal and GetOutputInternal answer for.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Positions are resolved only after the base returns null; then 0 to 6 map to Arg0 to
        // Arg6, so a remaining 6 returns Arg6.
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

            // An unmatched index is reduced by seven before returning null, so 7 becomes 0 for
            // whatever searches next.
            index -= 7;
            return null;
        }
        // After the base declines, index 0 is Result; otherwise index drops by one and null is
        // returned, so 2 becomes 1.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput fromBase = base.GetOutputInternal(ref index);
            if (fromBase != null) return fromBase;

            if (index == 0) return Result;

            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_005B()
        {
        }

        // The base initialises first, then these fields are created. Until then they are null and
        // every lookup would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Positions 0 to 4 are base members, 5 to 11 the arguments in order, 12 the result;
        // anything else throws ArgumentOutOfRangeException.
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

        // Static factory that calls the parameterless constructor.
        public static SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }


    /// <summary>
    /// Eight-argument wrapper over Func&lt;T0, …, T7, TResult&gt;; T2, T5 and T7 are constrained to
    /// unmanaged.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // A value output, since T7 is unmanaged.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Same single-instance rule: a second call while a node is held throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs, Arg0 to Arg7, plus the one Result output.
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

            // Unmatched lookups skip eight inputs, turning 11 into 3.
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

        public SyncObjectFunctionProxy_005B()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Arg7 sits at 12, so Result is 13; the base still owns 0 to 4.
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

        public static SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}; //FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
