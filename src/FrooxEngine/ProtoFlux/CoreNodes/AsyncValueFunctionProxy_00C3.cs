/*
 * Wraps the ProtoFlux runtime node of the same name as a data-model component for an
 * eight-argument asynchronous function with an unmanaged result. A runtime node is bound once,
 * either by Instantiate or by AssociateInstanceInternal, and ClearInstance releases it. The eight
 * Arg references extend the base proxy's inputs and the Result output extends its outputs. The
 * index lookups reach these members only after the base has handled the index.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Arguments 2 to 5 and the result are constrained to unmanaged types, so their pins use value
    /// outputs. Arguments 0, 1, 6 and 7 are unconstrained and use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Each Arg field refers to another node's output that supplies that argument. The pin kind
        /// has to match the constraint on the type parameter.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// Value output that carries the result of the awaited function.
        /// </summary>
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Each proxy can create only one runtime node. A second call throws until ClearInstance
        /// resets TypedNodeInstance. The cast to N gives null if the created node is not an N.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        /// <summary>
        /// Binds an existing runtime node instead of creating one. A node of any other type, and
        /// null, throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The eight Arg references come after the base inputs, and Result comes after the base
        /// outputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The lookup is chained. The base gets the first chance at index, and only a null from it
        /// lets the remaining index be matched against Arg0 to Arg7.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult is not null)
                return baseResult;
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
            // When no Arg matches, eight is subtracted so that a caller continuing the search sees
            // the index relative to the members that follow. For example, a remaining 10 becomes
            // 2.
            index -= 8;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult is not null)
                return baseResult;
            if (index == 0)
            {
                return Result;
            }
            // Outputs use the same scheme. After the base, index 0 is Result; any other index is
            // reduced by one and null is returned.
            index -= 1;
            return null;
        }



        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Index map: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any
        /// other index throws ArgumentOutOfRangeException. Reordering these entries changes which
        /// member each index names.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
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
                _ => throw new global::System.ArgumentOutOfRangeException(),
            };
        }
    }

}
