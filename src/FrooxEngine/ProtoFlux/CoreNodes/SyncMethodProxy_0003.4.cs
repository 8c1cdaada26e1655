/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2,
 * T3, T4, T5, T6, T7>, with eight argument inputs. TypedNodeInstance holds at most one runtime
 * node. Instantiate fills it only when it is empty, AssociateInstanceInternal overwrites it with a
 * matching node, and ClearInstance resets it to null. Input indices pass through the base class
 * first, and whatever is left selects Arg0 to Arg7. Sync member indices put the five inherited
 * members ahead of the arguments.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2, T3, T4, T5, T6, T7>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T0 and T1 may be non-unmanaged types and are wired through object outputs. T2 to T7 are
    /// constrained to unmanaged and wired through value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Each field links to an output on another node that supplies that argument. It is
        /// assigned in InitializeSyncMembers.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public override Type NodeType
        {
            get
            {
                // This names the runtime node class, which matches this proxy's class name but
                // sits in the FrooxEngine.ProtoFlux.CoreNodes namespace.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>);
            }
        }

        /// <summary>
        /// The getter returns the typed runtime node. NodeInstance exposes the same object as
        /// INode.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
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
            // Throws InvalidOperationException if a node is already held, so repeated calls never
            // silently replace it.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            // The node is stored before the cast, so a failed cast to N still leaves it attached.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null node or a node with different type arguments yields null here and leads to
            // the throw. A match is stored even if another node was already held.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight inputs, Arg0 to Arg7, follow the base inputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first and adjusts index by reference. A non-null
            // result is returned as is.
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
                case 6: return Arg6;
                case 7: return Arg7;
                default:
                    // Unmatched indices are reduced by eight for a further derived class. For
                    // example, a local 10 becomes 2 and null is returned.
                    index -= 8;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0003() {
        }
        protected override void InitializeSyncMembers() {
            // Argument references are created after the base members, in argument order.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // The arguments take slots 5 to 12, so index 12 gives Arg7. Index 13 and above, or
                // any negative index, throws.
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
                case 11: return this.Arg6;
                case 12: return this.Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// This static factory is the same as calling the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
            return new SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
