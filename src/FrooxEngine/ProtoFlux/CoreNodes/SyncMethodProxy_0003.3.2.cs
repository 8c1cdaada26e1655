/*
 * Stands in the data model for a runtime node that calls a method shaped like Action<T0, T1, T2,
 * T3, T4, T5, T6>, exposing seven argument inputs. Exactly one runtime node is held at a time.
 * Instantiate creates it and refuses to run twice, AssociateInstanceInternal binds an existing
 * one, and ClearInstance empties the slot. Input lookup runs through the base first and then Arg0
 * to Arg6. Sync members are numbered with the five inherited ones first and the arguments from 5
 * onward.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

// This is an automatically generated file.
// It provides a convenient way to implement a proxy node for a sync method with the type signature System.Action<T0, T1, T2, T3, T4, T5, T6>.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0 and T1 are unconstrained and use object outputs. T2 to T6 must be unmanaged, which is
    /// what the value outputs require.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Call)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        /// <summary>
        /// These are references to upstream outputs that feed each argument. They are created in
        /// InitializeSyncMembers, not at declaration.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public override Type NodeType
        {
            get
            {
                // This reports the runtime node class with the same type arguments, not this proxy
                // class.
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>);
            }
        }

        /// <summary>
        /// The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
        /// change this.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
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
            // Guards against creating a second runtime node while one is held. ClearInstance must
            // be called before a new one can be made.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = instance;
            // If N cannot hold this node type, the caller gets null while TypedNodeInstance still
            // keeps the new node.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The as cast turns both a null node and a mismatched type into null, so both end in
            // the ArgumentException below.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>;
            if (val != null)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>)));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs are added after the base inputs, matching the seven cases in
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base may consume part of the index by reference. Only a null result lets this
            // class resolve the remainder.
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
                default:
                    // For example, a local index of 9 falls through, becomes 2, and returns null
                    // so a subclass can resolve its own input 2.
                    index -= 7;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_0003() {
        }
        protected override void InitializeSyncMembers() {
            // The inherited members must exist before the argument references are created.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                // The inherited members take slots 0 to 4, so Arg6 lands at 11. Any index outside
                // 0 to 11 throws ArgumentOutOfRangeException.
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
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Builds a new proxy through the parameterless constructor.
        /// </summary>
        public static SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> __New() {
            return new SyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
