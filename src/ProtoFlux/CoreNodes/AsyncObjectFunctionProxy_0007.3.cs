/*
 * Wraps an eight-argument asynchronous function node for the data model. Eight synced input
 * references feed a Func that returns Task<TResult>, and one object output holds its result. Arg0
 * to Arg2 accept object outputs, while Arg3 to Arg7 accept value outputs, following the unmanaged
 * constraints on T3 to T7. The runtime node is either created by Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance detaches it. Index-based lookups for inputs,
 * outputs and sync members all place these members after those of the base class.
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
    public class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Reference to another node's object output that supplies the first function argument.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        /// <summary>
        /// Last argument reference; it is why this class reports eight extra inputs and why Result
        /// sits at sync index 13.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;

        /// <summary>
        /// The single output this class adds, typed to the function's TResult.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // A bound node blocks a second instantiation: ClearInstance must run first, or
                // this throws InvalidOperationException.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            // Reached for null or for any node that is not this exact generic type, and
            // TypedNodeInstance is left unchanged.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight inputs on top of the base count, one per Arg field, matching the eight cases in
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // Here the index is relative to this class: 0 is Arg0, up through 7 for Arg7.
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
                    // An index beyond Arg7 loses eight and yields null, so a remaining 10 leaves
                    // as 2 for the next level.
                    index -= 8;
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
            // When the remaining index is not 0, one is subtracted for Result before null is
            // returned.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_0007()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Base members are set up before the Arg references and Result, none of which the
            // empty constructor creates.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Fixed numbering: 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7 and 13 is Result.
            // Unknown indexes throw.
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
                12 => Arg7,
                13 => Result,
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }

        /// <summary>
        /// Static factory that returns a new wrapper through the parameterless constructor.
        /// </summary>
        public static AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
