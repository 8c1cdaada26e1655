/*
 * Wraps the ProtoFlux runtime node of the same name as a data-model component for an asynchronous
 * eight-argument function that yields an unmanaged result. The proxy holds at most one runtime
 * node at a time. Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it. Arg0 to Arg7 and Result are appended after the base proxy's inputs and
 * outputs, and the index lookups reach them only after the base has declined.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Arguments 0, 1, 3, 4 and 5 and the result are unmanaged, so their pins are value outputs.
    /// Arguments 2, 6 and 7 have no constraint and use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Each Arg field references an output of another node that supplies that argument. The
        /// value or object pin kind follows the parameter's constraint.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// Value output for the awaited function result.
        /// </summary>
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Guards against creating a second runtime node. A call made while TypedNodeInstance is
        /// set throws InvalidOperationException, so ClearInstance must run first.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        /// <summary>
        /// Adopts a runtime node made elsewhere. A node of the wrong type, or null, fails the
        /// pattern match and throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Adds eight argument inputs to the base inputs and one Result output to the base outputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The base resolves index first. If it returns null, the index left over is checked
        /// against the eight Arg slots.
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
            // On a miss, eight is subtracted so that a caller continuing the search sees an index
            // relative to the members after these. For example, 9 becomes 1.
            index -= 8;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult is not null)
                return baseResult;
            // After the base, index 0 selects Result. Otherwise one is subtracted and null tells
            // the caller to keep looking.
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }



        public override string NodeName => "Async Function Proxy";

        /// <summary>
        /// Base members are created before the pins. Each SyncRef kind here must match its field
        /// declaration.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Index map: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
        /// Other indices throw ArgumentOutOfRangeException. Changing the order changes which member
        /// an index names.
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
