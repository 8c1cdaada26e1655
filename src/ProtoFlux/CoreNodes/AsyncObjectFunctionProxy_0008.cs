/*
 * Adapts a four-argument asynchronous function node to the data model. Four synced references
 * supply the arguments of a Func that returns Task<TResult>, and one object output holds the
 * result. Arg0 to Arg2 read value outputs of unmanaged types, while Arg3 reads an object output.
 * The runtime node is bound once through Instantiate or AssociateInstanceInternal and unbound
 * through ClearInstance. Lookups by index place these members after the base class's.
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
    public class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        /// <summary>
        /// The only object-typed argument, read from another node's object output.
        /// </summary>
        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>);

        /// <summary>
        /// Set by Instantiate or AssociateInstanceInternal and returned by NodeInstance; null when
        /// unbound.
        /// </summary>
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Guards against binding a second node; call ClearInstance before instantiating
                // again.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Type check against the exact generic instantiation; a mismatch or null leads to
            // ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Four extra inputs, one per Arg field, kept equal to the cases in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 4;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base is asked first, and only a null result lets this class map the remaining
            // index.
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
                default: 
                    // Beyond Arg3, four is subtracted and null is returned, so a remaining 6
                    // leaves as 2.
                    index -= 4;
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
                // Result is the only output added here, at relative index 0.
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_0008()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Inherited members are created first, then the four references and Result.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Fixed order: 0 to 4 are inherited, 5 to 8 are Arg0 to Arg3 and 9 is Result. Other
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
                9 => Result,
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        /// <summary>
        /// Static factory that returns a new, unbound wrapper.
        /// </summary>
        public static AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>();
        }
    }
}
