/*
 * Declares a synced data-model proxy for a ProtoFlux function node with seven arguments and one
 * result, each argument wired by reference to another node's output. Instantiate creates the
 * matching runtime node and keeps it in TypedNodeInstance, AssociateInstanceInternal binds a node
 * built elsewhere, and ClearInstance releases it so a new one can be created. Input and output
 * lookups ask the base class first and then resolve the index left over against this class's own
 * slots. GetSyncMember numbers the five inherited members before the arguments and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Variants;
using ProtoFlux.Runtimes.Execution;
using CoreNodes = ProtoFlux.Nodes.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Arguments 0–3, 5 and 6 must be unmanaged and read from value outputs, while argument 4 and
    /// the result are unconstrained and use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.INValue)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // A second call while a node is bound throws instead of replacing it, so ClearInstance
            // must run in between.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = n;
            // The node is stored before the cast, so if it cannot be cast to N the call returns
            // null while the node stays bound.
            return n as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven argument inputs follow the base's inputs, one for each case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The index is passed by reference, so after the base call a null result means the
            // index, as the base left it, is relative to this class's slots, where 0 is Arg0.
            var baseRef = base.GetInputInternal(ref index);
            if (baseRef is not null) return baseRef;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // Past the seven slots: subtract them and return null, so 9 leaves 2 for any
                // further lookup.
                default: index -= 7; return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseRef = base.GetOutputInternal(ref index);
            if (baseRef is not null) return baseRef;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0010()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base members are set up first, and the argument references and Result stay null
            // until this runs.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0–4 are inherited members, so the arguments take 5–11 and Result takes
                // 12, and any other index throws.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory that does the same as the parameterless constructor.
        public static SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
