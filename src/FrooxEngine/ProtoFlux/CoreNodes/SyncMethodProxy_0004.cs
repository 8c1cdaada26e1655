/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2>,
 * with two value arguments followed by one object argument. One runtime node is held at a time.
 * Instantiate creates it only when none is held, AssociateInstanceInternal attaches a matching
 * existing node, and ClearInstance drops it. Input indices go to the base first and then pick Arg0
 * to Arg2. Sync members list the five inherited ones before the arguments.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0 and T1 must be unmanaged for their value outputs. T2 has no constraint and is read
    /// through an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0004<T0, T1, T2> : DataModelMethodProxy<System.Action<T0, T1, T2>> where T0 : unmanaged where T1 : unmanaged
    {
        /// <summary>
        /// These are references to upstream value outputs for the first two arguments. They are
        /// created in InitializeSyncMembers.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        /// <summary>
        /// The only object-output argument, for the unconstrained T2.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public override Type NodeType
        {
            get
            {
                // Points to the runtime node class rather than this proxy.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2>);
            }
        }

        /// <summary>
        /// Null until Instantiate or AssociateInstanceInternal sets it. ClearInstance resets it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2> TypedNodeInstance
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
            // Refuses to create a second runtime node while one is held.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2>();
            TypedNodeInstance = instance;
            // Returns null when N is incompatible, though the node stays stored.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null or mismatched node fails the cast and throws ArgumentException. A match
            // overwrites any node already held.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Three inputs are added, one per argument.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 3;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base consumes its part of the index first, by reference.
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                default:
                    // For example, a local index of 4 is reduced by three to 1 and null is
                    // returned, leaving it for a derived class.
                    index -= 3;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0004() {
        }
        protected override void InitializeSyncMembers() {
            // Base members first, then the three argument references.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // Arguments occupy slots 5 to 7, so index 6 gives Arg1. Indices above 7 throw.
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory that uses the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0004<T0, T1, T2> __New() {
            return new SyncMethodProxy_0004<T0, T1, T2>();
        }
    }
}
