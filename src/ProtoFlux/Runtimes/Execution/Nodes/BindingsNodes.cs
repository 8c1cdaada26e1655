/*
 * Engine-side wrappers for runtime input and call nodes. Each wrapper reports the runtime node
 * type it stands for, then either builds one runtime instance or adopts an existing one, and keeps
 * it in TypedNodeInstance until ClearInstance drops it. A second Instantiate before a clear
 * throws; association checks only the runtime type. The filtered variants derive from the plain
 * input wrappers and redeclare TypedNodeInstance with their own runtime type, overriding
 * NodeInstance to read it. The two call wrappers add a Target reference that is exposed both as
 * sync member 3 and as one extra impulse slot after the inherited ones.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
    /// <summary>
    /// Wrapper for a value input whose type T is unmanaged; the GenericTypes attribute lists engine
    /// primitives as its type arguments.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Grouping("Core.Input")]
    public abstract class ExternalValueInput<C, T> : ValueFunctionNode<C, T>
        where C : ExtendedExecutionContext<C> 
        where T : unmanaged
    {
        // The runtime node type that Instantiate builds and AssociateInstanceInternal accepts;
        // both must stay the same type.
        public override Type NodeType =>
           typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<C, T>);

        // This is null until Instantiate or AssociateInstanceInternal sets it, and again after
        // ClearInstance; NodeInstance returns it as INode.
        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<C, T> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // The guard allows one instance per wrapper between clears. The result is cast with as, so
        // an N the runtime node can't convert to yields null, yet TypedNodeInstance is already
        // set.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<C, T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // This adopts an instance created elsewhere. It does not check for an existing instance,
        // so it replaces whatever was stored; any other node type throws ArgumentException.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<C, T> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<C, T>));
        }

        // This only drops the reference and does not touch the runtime node, so Instantiate may be
        // called again afterwards.
        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override string NodeName => "Input";
    }
    
    /// <summary>
    /// Filter variant of the value input. The Category attribute lists the same path twice.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core", "ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Grouping("Core.FilterInput")]
    public abstract class ExternalValueInputWithFilter<C, T> : ExternalValueInput<C, T>
        where C : ExtendedExecutionContext<C>
        where T : unmanaged
    {
        public override Type NodeType =>
            typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInputWithFilter<C, T>);

        // This redeclares the base property with the filter runtime type and hides it. Code typed
        // as the base wrapper reads the base property, while NodeInstance is overridden to return
        // this one.
        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInputWithFilter<C, T> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Same single-instance rule as the base, but it builds the filter runtime node and stores
        // it only in this class's property.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInputWithFilter<C, T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInputWithFilter<C, T> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInputWithFilter<C, T>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override string NodeName => "FilterInput";
    }
    
    /// <summary>
    /// Object counterpart of the value input. T has no unmanaged constraint and no GenericTypes
    /// attribute, so reference types are allowed.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    [Grouping("Core.Input")]
    public abstract class ExternalObjectInput<C, T> : ObjectFunctionNode<C, T>
        where C : ExtendedExecutionContext<C>
    {
        public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<C, T>);

        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<C, T> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<C, T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<C, T> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<C, T>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override string NodeName => "Input";
    }
    
    /// <summary>
    /// Filter variant of the object input; like the value filter, it hides the base
    /// TypedNodeInstance with its own.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core", "ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    [Grouping("Core.FilterInput")]
    public abstract class ExternalObjectInputWithFilter<C, T> : ExternalObjectInput<C, T>
        where C : ExtendedExecutionContext<C>
    {
        public override Type NodeType =>
            typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<C, T>);

        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<C, T> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<C, T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<C, T> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<C, T>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override string NodeName => "FilterInput";
    }
    
    /// <summary>
    /// Call wrapper; C only needs to be an ExecutionContext, not the extended context the input
    /// wrappers require.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    public abstract class ExternalCall<C> : VoidNode<C> 
        where C : ExecutionContext
    {
        // This is a reference to a synchronous node operation. It is created in
        // InitializeSyncMembers, so it is null before that runs.
        public SyncRef<ISyncNodeOperation> Target;
        protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Target = new SyncRef<ISyncNodeOperation>(); }
        // Index 3 maps to Target, and every other index is resolved by the base class.
        public override ISyncMember GetSyncMember(int index) => index == 3 ? Target : base.GetSyncMember(index);

        public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<C>);

        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<C> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<C>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<C> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<C>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        // This is one more than the base count, matching the single extra slot GetImpulseInternal
        // can return.
        public override int NodeImpulseCount => base.NodeImpulseCount + 1;

        // The index is relative: the base resolves its own slots first. If the base returns null
        // and the remaining index is 0, Target is that slot. Otherwise this consumes its one slot
        // by decrementing and returns null. For example, a remaining 1 becomes 0 for the caller to
        // continue with.
        protected override ISyncRef GetImpulseInternal(ref int index)
        {
            ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
            if (impulseInternal != null)
                return impulseInternal;
            if (index == 0)
                return (ISyncRef) this.Target;
            index -= 1;
            return (ISyncRef) null;
        }

        public override string NodeName => "Call";
    }

    /// <summary>
    /// Asynchronous counterpart of the call wrapper; Target takes any INodeOperation instead of
    /// only synchronous ones.
    /// </summary>
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
    public abstract class ExternalAsyncCall<C> : VoidNode<C>
        where C : ExecutionContext
    {
        // This is reported both as sync member 3 and as the extra impulse slot, exactly as in the
        // synchronous call.
        public SyncRef<INodeOperation> Target;
        protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Target = new SyncRef<INodeOperation>(); }
        public override ISyncMember GetSyncMember(int index) => index == 3 ? Target : base.GetSyncMember(index);

        public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<C>);

        public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<C> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<C>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<C> ex)
                TypedNodeInstance = ex;
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<C>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override int NodeImpulseCount => base.NodeImpulseCount + 1;

        // The relative-index walk is the same as the synchronous call's: base slots first, then
        // Target at remaining 0, else decrement and return null.
        protected override ISyncRef GetImpulseInternal(ref int index)
        {
            ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
            if (impulseInternal != null)
                return impulseInternal;
            if (index == 0)
                return (ISyncRef) this.Target;
            index -= 1;
            return (ISyncRef) null;
        }

        public override string NodeName => "Async Call";
    }
}
