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
    /// Six-argument variant with only T0 unmanaged, so Arg0 is the single value output and Arg1 to
    /// Arg5 are object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.CSharpTypes)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
        where T0 : unmanaged
    {
        /// <summary>
        /// Output kind per slot must follow the delegate parameter order and the initializers in
        /// InitializeSyncMembers.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>);

        /// <summary>
        /// Gets the node instance of type <see cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5}"/>.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Gets the node instance of type <see cref="INode"/>.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Instantiates this node generically as any desired type. If the requested type is not assignable from <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5}"/>, this method will fail. This method can
        /// only be called once per instance and will otherwise fail.
        /// </summary>
        public override N Instantiate<N>()
        {
            // Only a non-null instance blocks this, so after ClearInstance a new instance can be
            // created.
            if (TypedNodeInstance != null)
            {
                // Throw this because "null" is still a valid possible node instance
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = instance;
            // A non-assignable N gives null from the cast while the instance remains stored.
            return instance as N;
        }

        /// <summary>
        /// Associates an existing instance to this node. If the passed instance is not of type <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5}"/>, this method will fail.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact closed generic type is accepted; anything else throws and leaves the
            // old instance in place.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> asyncMethodProxy)
            {
                TypedNodeInstance = asyncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>));
        }

        /// <summary>
        /// Clears the current node instance if any is instantiated.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Six slots follow the base inputs; this number and the switch cases must change together.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // On a miss the base has already rebased index past its own slots, so 0 maps to Arg0.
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
                default:
                    // Subtracting six hands the remainder on; an incoming 8 leaves 2.
                    index -= 6;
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
        }
        /// <summary>
        /// Indices 0 to 4 are base members and Arg0 to Arg5 follow at 5 to 10; 11 and up throw.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
        public static AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>();
    }
}
