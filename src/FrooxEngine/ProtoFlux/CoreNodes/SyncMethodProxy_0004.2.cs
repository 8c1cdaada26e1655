/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2,
 * T3>, where only the third argument is read as an object. Instantiate creates the single runtime
 * node, AssociateInstanceInternal binds an existing matching one, and ClearInstance empties the
 * slot. Inputs are resolved through the base first and then mapped to Arg0 to Arg3. Sync member
 * slots run from the inherited members into the four arguments.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2, T3>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T1 and T3 are unmanaged and use value outputs. T2 is unconstrained and uses an object
    /// output, so the output kinds follow the constraints, not the position.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0004<T0, T1, T2, T3> : DataModelMethodProxy<System.Action<T0, T1, T2, T3>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
    {
        /// <summary>
        /// Value-output references feed the unmanaged arguments. Each is created in
        /// InitializeSyncMembers.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        /// <summary>
        /// Arg2 is the only object-output argument, matching the unconstrained T2.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public override Type NodeType
        {
            get
            {
                // Reports the runtime node type with this proxy's type arguments.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3> TypedNodeInstance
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
            // Throws if a runtime node is already held. ClearInstance must run before another
            // Instantiate.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3>();
            TypedNodeInstance = instance;
            // The new node is stored even if the cast to N gives null.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null node or a mismatched type becomes null here and leads to the throw. No check
            // is made for a node that is already held.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0004<T0, T1, T2, T3>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Four inputs are added to the base count, one per argument.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 4;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base handles its inputs first. On a null result, the index is local to this
            // class.
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                default:
                    // A local index of 5 is not an argument here. It becomes 1 and null is
                    // returned for a derived class to resolve.
                    index -= 4;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0004() {
        }
        protected override void InitializeSyncMembers() {
            // Argument references are created after the base members, in the same value, value,
            // object, value order as the fields.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // Slots 0 to 4 are inherited and the arguments follow, so index 7 gives Arg2.
                // Indices above 8 throw.
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Same result as the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0004<T0, T1, T2, T3> __New() {
            return new SyncMethodProxy_0004<T0, T1, T2, T3>();
        }
    }
}
