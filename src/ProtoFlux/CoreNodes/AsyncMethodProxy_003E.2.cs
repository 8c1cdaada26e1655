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
    /// Seven-argument variant where T0 and T6 are unmanaged and use value outputs; the other slots
    /// use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.CSharpTypes)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
        where T0 : unmanaged
        where T6 : unmanaged
    {
        /// <summary>
        /// Slot kinds must match the delegate parameter positions and the initializers in
        /// InitializeSyncMembers.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>);

        /// <summary>
        /// Gets the node instance of type <see cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6}"/>.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Gets the node instance of type <see cref="INode"/>.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Instantiates this node generically as any desired type. If the requested type is not assignable from <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6}"/>, this method will fail. This method can
        /// only be called once per instance and will otherwise fail.
        /// </summary>
        public override N Instantiate<N>()
        {
            // Only a non-null instance blocks a second call, so ClearInstance makes this callable
            // again.
            if (TypedNodeInstance != null)
            {
                // Throw this because "null" is still a valid possible node instance
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = instance;
            // An unassignable N returns null, but TypedNodeInstance is still set to the new node.
            return instance as N;
        }

        /// <summary>
        /// Associates an existing instance to this node. If the passed instance is not of type <see
        /// cref="AsyncMethodProxy_003E{T0, T1, T2, T3, T4, T5, T6}"/>, this method will fail.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            // Any other node type throws, so the stored instance is always this exact closed type
            // or null.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy)
            {
                TypedNodeInstance = asyncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>));
        }

        /// <summary>
        /// Clears the current node instance if any is instantiated.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Seven slots come after the base inputs and must stay in step with the seven cases below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base consumes its own slots and rebases index when it returns null, so 0 means
            // Arg0.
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
                default:
                    // Rebasing by seven lets callers continue counting; an incoming 7 leaves 0.
                    index -= 7;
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
        }
        /// <summary>
        /// Base members fill 0 to 4 and Arg0 to Arg6 take 5 to 11; reordering shifts all later
        /// indices.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
        public static AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>();
    }
}
