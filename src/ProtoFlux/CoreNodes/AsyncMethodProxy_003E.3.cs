using System;
using System.Linq;
using System.Threading.Tasks;

using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant with T0, T6 and T7 unmanaged on value outputs and T1 to T5 on object
    /// outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.CSharpTypes)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T0 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        /// <summary>
        /// Each slot's output kind must match the delegate parameter at its position and its
        /// initializer in InitializeSyncMembers.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>);

        /// <summary>
        /// Gets the node instance of type <see cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6, T7}"/>.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Gets the node instance of type <see cref="INode"/>.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Instantiates this node generically as any desired type. If the requested type is not assignable from <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6, T7}"/>, this method will fail. This method can
        /// only be called once per instance and will otherwise fail.
        /// </summary>
        public override N Instantiate<N>()
        {
            // Only a non-null instance blocks instantiation, so it can run again after
            // ClearInstance.
            if (TypedNodeInstance != null)
            {
                // Throw this because "null" is still a valid possible node instance
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            // The cast yields null for a non-assignable N while the created node stays stored.
            return instance as N;
        }

        /// <summary>
        /// Associates an existing instance to this node. If the passed instance is not of type <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6, T7}"/>, this method will fail.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            // Rejecting other types keeps TypedNodeInstance either this exact closed type or null.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy)
            {
                TypedNodeInstance = asyncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        /// <summary>
        /// Clears the current node instance if any is instantiated.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Eight slots are appended after the base inputs and must equal the number of cases below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base handles its own slots first and rebases index on a miss, so 0 is Arg0.
            var inputRef = base.GetInputInternal(ref index);
            if (inputRef != null)
            {
                return inputRef;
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
                case 7:
                    return Arg7;
                default:
                    // Rebasing past eight passes the rest onward; an incoming 11 leaves 3.
                    index -= 8;
                    return null;
            }
        }
        public override string NodeName => "Async Method Proxy";
        public AsyncMethodProxy_003E()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
        }
        /// <summary>
        /// Base members take 0 to 4 and Arg0 to Arg7 take 5 to 12; 13 and up throw.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new ArgumentOutOfRangeException(),
        };
        public static AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
