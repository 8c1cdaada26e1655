/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2,
 * T3, T4>, with five argument inputs. Instantiate creates the runtime node once,
 * AssociateInstanceInternal attaches one that already exists, and ClearInstance releases it.
 * Argument inputs are reached after the base class has had its turn at the index. Sync members are
 * numbered with the inherited ones first and the five arguments at 5 to 9.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2, T3, T4>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0 and T1 are read through object outputs because they are not constrained to unmanaged. T2
    /// to T4 are unmanaged and read through value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0003<T0, T1, T2, T3, T4> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
    {
        /// <summary>
        /// Each field refers to the node output that feeds that argument. The field is null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public override Type NodeType
        {
            get
            {
                // Returns the runtime node class with the same type arguments as this proxy.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4>);
            }
        }

        /// <summary>
        /// The setter is private, and the value is null before instantiation or association and
        /// after ClearInstance.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4> TypedNodeInstance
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
            // A node that is already held blocks re-creation until ClearInstance has run.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4>();
            TypedNodeInstance = instance;
            // The as cast gives null when N does not fit, even though the node has been stored.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null node or a node of another type fails the cast and ends in the
            // ArgumentException. A matching node replaces the current one.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Five inputs, one per argument, are added to the base count.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 5;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Index resolution defers to the base first. A null result means the index has been
            // reduced to this class's local range.
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                    // Indices beyond Arg4 are shifted by five so a derived class can continue. For
                    // example, a local 6 leaves as 1.
                    index -= 5;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0003() {
        }
        protected override void InitializeSyncMembers() {
            // The base members are set up first, then the five argument references.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // The inherited members sit at 0 to 4 and the arguments at 5 to 9, so index 8
                // gives Arg3. Indices outside 0 to 9 throw.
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
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Creates a proxy through the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0003<T0, T1, T2, T3, T4> __New() {
            return new SyncMethodProxy_0003<T0, T1, T2, T3, T4>();
        }
    }
}
