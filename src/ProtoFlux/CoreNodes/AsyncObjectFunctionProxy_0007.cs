/*
 * Lets a six-argument asynchronous function node live in the data model. Six synced references
 * feed the arguments of a Func that returns Task<TResult>, and one object output carries its
 * result. Only one runtime node is bound at a time: it is created by Instantiate or attached by
 * AssociateInstanceInternal, and released by ClearInstance. Lookups by index for inputs, outputs
 * and sync members put this class's members after those of the base class.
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
    public class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        /// <summary>
        /// Last of the six argument references, reading a value output of type T5.
        /// </summary>
        public SyncRef<INodeValueOutput<T5>> Arg5;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>);

        /// <summary>
        /// Typed handle to the bound runtime node, which NodeInstance also returns. It is null
        /// while nothing is bound.
        /// </summary>
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Throws when a node is already bound, so a wrapper never silently swaps its
                // runtime node.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
            {
                // Binds a node that was built elsewhere, as long as its type matches exactly.
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Six extra inputs, one per Arg field; this count and the cases in GetInputInternal must
        /// change together.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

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
                case 5: 
                    return Arg5;
                default: 
                    // For indexes past Arg5, six is subtracted and null is returned, so a
                    // remaining 8 leaves as 2.
                    index -= 6;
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
            // After the base outputs, only Result remains, at relative index 0.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_0007()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base call comes first so that inherited members exist before these fields are
            // created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // The numbering stays fixed: inherited members at 0 to 4, Arg0 to Arg5 at 5 to 10 and
            // Result at 11. Anything else throws.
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
                10 => Arg5,
                11 => Result,
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        /// <summary>
        /// Static factory that creates a wrapper with no runtime node bound yet.
        /// </summary>
        public static AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
