/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2,
 * T3, T4, T5>, with one input reference per argument. The runtime node is either created by
 * Instantiate or attached by AssociateInstanceInternal, and ClearInstance drops it so Instantiate
 * can run again. Inputs are found through a chained index: the base class's inputs come first,
 * then Arg0 to Arg5. Sync members follow the same pattern, with the inherited members first and
 * the arguments after.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2, T3, T4, T5>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0 and T1 have no unmanaged constraint and are read through object outputs. T2 to T5 are
    /// unmanaged and are read through value outputs, so each field's output kind has to match its
    /// type parameter's constraint.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        /// <summary>
        /// Each argument points at another node's output rather than holding a value. The field
        /// itself stays null until InitializeSyncMembers creates it.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public override Type NodeType
        {
            get
            {
                // The proxy and the runtime node share a class name but live in different
                // namespaces. The global:: prefix selects the runtime class.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5>);
            }
        }

        /// <summary>
        /// This is the runtime node this proxy stands for. It is null until Instantiate or
        /// AssociateInstanceInternal sets it, and again after ClearInstance.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> TypedNodeInstance
        {
            get;
            private set;
        }

        public override INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws instead of replacing the node
            // already held.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = instance;
            // The node is stored even if N is incompatible, in which case the as cast returns null
            // to the caller.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null node, or a node of another arity or other type arguments, fails the cast and
            // reaches the throw. A match replaces any node already held, because no
            // already-instantiated check is made here.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// This adds six inputs, one per argument, on top of whatever the base declares.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base sees the index first, by reference. When it returns null, the index left
            // over is read as local to this class.
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                default:
                    // Local indices past 5 are shifted down by six so a derived class can map the
                    // rest. For example, a local 8 leaves here as 2 and null is returned.
                    index -= 6;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0003() {
        }
        protected override void InitializeSyncMembers() {
            // Base members are created before the six argument references.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // Indices 0 to 4 are inherited members and arguments start at 5, so index 7 gives
                // Arg2. Anything above 10 throws.
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// This static factory does the same as the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5> __New() {
            return new SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5>();
        }
    }
}
