/*
 * Connects a seven-argument asynchronous function node to the data model. Seven synced input
 * references supply the arguments of a Func that returns Task<TResult>, and one object output
 * carries the result. The wrapper either creates its runtime node in Instantiate or binds an
 * existing one in AssociateInstanceInternal, and ClearInstance drops that link, so NodeInstance is
 * null until one of those two runs. Input and output lookups let the base class claim an index
 * first, then map what remains onto this class's own members.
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
    /// <summary>
    /// T0 to T2 are unconstrained and read through object outputs, while T3 to T6 must be unmanaged
    /// and are read through value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.ObjectNonNullable)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// Hides the base member with the concrete node type. It is null until Instantiate or
        /// AssociateInstanceInternal sets it, and null again after ClearInstance.
        /// </summary>
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Only one runtime node per wrapper: calling again without ClearInstance in between
            // throws instead of replacing the bound node.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            // The node is stored before the cast, and as gives null rather than throwing when N
            // does not fit the created type.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact generic instantiation is accepted, so a node with other type
            // arguments falls through to the ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base sees the index first, and a non-null result means the index named one of
            // the base inputs.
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
                case 6: 
                    return Arg6;
                default: 
                    // Past Arg6 the index is reduced by seven and null is returned, so a remaining
                    // 9 leaves as 2 for any further lookup.
                    index -= 7;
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
            // Outputs follow the same scheme with a single slot: a remaining 0 is Result, and 3
            // leaves as 2.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_0007()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Indexes 0 to 4 name inherited members, 5 to 11 name the arguments in order and 12
            // names Result. Any other index throws ArgumentOutOfRangeException.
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
                11 => Arg6,
                12 => Result,
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        public static AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
