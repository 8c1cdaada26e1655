/*
 * Exposes a five-argument asynchronous function node to the data model. Synced references feed the
 * arguments of a Func that returns Task<TResult>, and an object output carries the result. Arg0 to
 * Arg2 and Arg4 read value outputs, matching their unmanaged constraints, and only Arg3 reads an
 * object output. Instantiate creates and binds the runtime node, AssociateInstanceInternal binds
 * an existing one and ClearInstance unbinds it. Index lookups place these members after the base
 * class's own.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Data;
using Elements.Assets;
using ProtoFlux.Core;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [GenericTypes(GenericTypesAttribute.Group.ObjectNonNullable)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        /// <summary>
        /// Object-typed argument sitting between value-typed ones; its position fixes it at input 3
        /// and sync index 8.
        /// </summary>
        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>);

        /// <summary>
        /// The concrete node this wrapper is bound to, hiding the base member of the same name.
        /// ClearInstance resets it to null.
        /// </summary>
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // A second Instantiate on a bound wrapper fails here rather than replacing the
                // node.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = instance;
            // Returns null instead of throwing when N is not compatible, but the node stays bound
            // either way.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            // Any node of a different type, or null, is rejected with ArgumentException.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Five inputs beyond the base count, covering Arg0 to Arg4.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
                default: 
                    // Past Arg4 the index drops by five and null is returned, so a remaining 7
                    // leaves as 2.
                    index -= 5;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            // Indexes other than 0 drop by one for Result before null is returned.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_0008()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            // Result is created last, after the base members and all five argument references.
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Inherited members take 0 to 4, Arg0 to Arg4 take 5 to 9 and Result takes 10. Other
            // indexes throw.
            return index switch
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
                10 => Result,
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        public static AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>();
        }
    }
}
