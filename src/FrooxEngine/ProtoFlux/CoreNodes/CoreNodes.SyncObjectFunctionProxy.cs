/*
 * Declares four proxy classes that put a nine-type-parameter System.Func as a graph node. Each has
 * eight argument inputs and one object-typed result output. The four differ only in how the first
 * two arguments are wired: T0 and T1 each become either a value-output reference or an
 * object-output reference, and each class is one of the four combinations. Arguments 4 to 6 are
 * value outputs and arguments 2, 3 and 7 are object outputs in every class. In each class, the
 * input, output and sync-member lookups stack this class's slots after the base class's slots, so
 * the counts and indices must change together whenever a member is added.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Argument wiring: T0 and T1 carry the unmanaged constraint and are read from value outputs,
    /// while T2, T3 and T7 are read from object outputs. Each argument with an unmanaged type
    /// parameter gets a value-output reference, and the others get object-output references. The
    /// result is an object output whatever TResult is.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        
        // The output of another node that supplies the first argument. Its node must expose a
        // value output of exactly T0 for the reference to hold it.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        
        public SyncRef<INodeValueOutput<T1>> Arg1;
        
        // Argument 2 has no constraint on T2, so it refers to an object output rather than a value
        // output.
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        
        // Arguments 4, 5 and 6 have the same wiring in all four classes in this file: value
        // outputs of unmanaged types.
        public SyncRef<INodeValueOutput<T4>> Arg4;
        
        public SyncRef<INodeValueOutput<T5>> Arg5;
        
        public SyncRef<INodeValueOutput<T6>> Arg6;
        
        // The last argument is an object output. This keeps the value/object split in the middle
        // of the argument list rather than at the end.
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        
        // The only output slot this class adds. Unlike the argument fields, it is an output owned
        // by this proxy, not a reference to another node's output.
        public NodeObjectOutput<TResult> Result;
        
        // Returns the runtime node class, which has the same name but lives in the
        // FrooxEngine.ProtoFlux.CoreNodes namespace. The global:: prefix is required: inside
        // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare FrooxEngine.ProtoFlux would resolve
        // to the nested namespace, and the bare class name would mean this proxy itself.
        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        
        // The runtime node this proxy is bound to, or null when unbound. Only Instantiate,
        // AssociateInstanceInternal and ClearInstance can change it, because the setter is
        // private.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }
        
        // Exposes the same bound node through the untyped INode interface, so it is null exactly
        // when TypedNodeInstance is null.
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }
        
        // Creates a fresh runtime node and binds it. At most one node can be created per binding:
        // a second call throws until ClearInstance has set the instance back to null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            // The node is stored before the cast. If N is a type the node cannot be converted to,
            // the caller gets null while the proxy stays bound to the new node.
            return instance as N;
        }
        
        // Binds an existing node instead of creating one. It does not check for a current binding,
        // so it silently replaces any node already held.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            // The as-cast accepts the exact node type or any subclass of it. Anything else,
            // including null, falls through to the exception.
            if (typedInstance != null)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        
        // Unbinds the proxy, which is the only way to make Instantiate usable again after a node
        // has been created or associated.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
        // Eight argument inputs are added on top of whatever the base class exposes. This number
        // must match the eight cases handled in GetInputInternal.
        public override int NodeInputCount
        {
            get
            {
                return (base.NodeInputCount + 8);
            }
        }
        
        // One output, Result, is added after the base outputs, matching the single case in
        // GetOutputInternal.
        public override int NodeOutputCount
        {
            get
            {
                return (base.NodeOutputCount + 1);
            }
        }
        
        // Resolves a flat input index by asking the base class first. When the base returns null,
        // the index has already been shifted past the base's own inputs, so the switch below
        // counts from this class's first argument.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Example: if the base owns no inputs, index 3 returns Arg3 and index 7 returns Arg7,
            // the last one.
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    // On a miss the index is reduced by the eight slots this class owns, and null
                    // is returned, so anything further along the chain sees an index relative to
                    // its own slots. For example, 10 becomes 2.
                    index = (index - 8);
                    return null;
                }
            }
        }
        
        // Works like GetInputInternal with a single slot: the base outputs come first, then index
        // 0 after them is Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return this.Result;
            }
            // Subtracting one on a miss keeps the ref index consistent for any later lookup. For
            // example, 3 becomes 2.
            index = (index - 1);
            return null;
        }
        
        // All four classes in this file return the same display name, so the name alone does not
        // tell which argument wiring a node uses.
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }
        
        // The constructor does nothing. The sync members are created in InitializeSyncMembers, so
        // the fields stay null until that method has run.
        public SyncObjectFunctionProxy_008C() {
        }
        
        // Base members are created first, then the eight argument references and the result
        // output. Every field read by GetSyncMember and the input lookups comes from here.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            // The result is a NodeObjectOutput even when TResult is a value type, because the
            // class puts no constraint on TResult.
            this.Result = new NodeObjectOutput<TResult>();
        }
        
        // Maps a sync-member index to a field in a fixed order. Slots 0 to 4 are the inherited
        // members (persistent, updateOrder, EnabledField, Next, Method), 5 to 12 are Arg0 to Arg7,
        // and 13 is Result, for fourteen members in all.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                {
                    return this.persistent;
                }
                case 1:
                {
                    return this.updateOrder;
                }
                case 2:
                {
                    return this.EnabledField;
                }
                case 3:
                {
                    return this.Next;
                }
                case 4:
                {
                    return this.Method;
                }
                // Arguments start at index 5, so ArgN is at N + 5. For example, Arg3 is returned
                // for 8.
                case 5:
                {
                    return this.Arg0;
                }
                case 6:
                {
                    return this.Arg1;
                }
                case 7:
                {
                    return this.Arg2;
                }
                case 8:
                {
                    return this.Arg3;
                }
                case 9:
                {
                    return this.Arg4;
                }
                case 10:
                {
                    return this.Arg5;
                }
                case 11:
                {
                    return this.Arg6;
                }
                case 12:
                {
                    return this.Arg7;
                }
                // Result is the last member. Reordering or inserting fields means renumbering
                // every case from here back to the first argument.
                case 13:
                {
                    return this.Result;
                }
                default:
                {
                    // Any index outside 0 to 13, including negative ones, throws rather than
                    // returning null. This differs from the input and output lookups.
                    throw new System.ArgumentOutOfRangeException();
                }
            }
        }
        
        // Static factory that returns a new proxy, not a runtime node. The runtime node is
        // produced only through Instantiate.
        public static SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    
    /// <summary>
    /// Variant in which T0 has no constraint, so the first argument comes from an object output,
    /// while T1 stays unmanaged and is read from a value output. The other arguments are wired as
    /// in the other classes.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        
        // Object-output reference for the first argument. This is the only field whose kind
        // differs from the previous class.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        
        // Still a value output, matching the unmanaged constraint on T1.
        public SyncRef<INodeValueOutput<T1>> Arg1;
        
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        
        public SyncRef<INodeValueOutput<T4>> Arg4;
        
        public SyncRef<INodeValueOutput<T5>> Arg5;
        
        public SyncRef<INodeValueOutput<T6>> Arg6;
        
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        
        // Single result output, created in InitializeSyncMembers and returned at output index 0
        // and sync-member index 13.
        public NodeObjectOutput<TResult> Result;
        
        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }
        
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }
        
        // Throws if a node is already bound. Otherwise it creates, stores and returns the runtime
        // node of the matching generic arguments.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        
        // Accepts only the runtime node type named in NodeType. A node of another proxy variant in
        // this file fails the cast and raises ArgumentException, even with the same type
        // arguments.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (typedInstance != null)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
        public override int NodeInputCount
        {
            get
            {
                // Eight inputs are added; the count does not depend on which arguments are value
                // outputs and which are object outputs.
                return (base.NodeInputCount + 8);
            }
        }
        
        public override int NodeOutputCount
        {
            get
            {
                return (base.NodeOutputCount + 1);
            }
        }
        
        // Base inputs are tried first. Example: if the base exposes two inputs, flat index 2
        // reaches this switch as 0 and returns Arg0, because the base shifts the index past its
        // own inputs.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    // Indices past the eighth argument are moved past this class's inputs and
                    // reported as not found here.
                    index = (index - 8);
                    return null;
                }
            }
        }
        
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return this.Result;
            }
            // An index past Result is reduced by one and not found here, mirroring the input
            // lookup.
            index = (index - 1);
            return null;
        }
        
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }
        
        public SyncObjectFunctionProxy_008D() {
        }
        
        // The creation order here matches the sync-member order below: Arg0 to Arg7, then Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new NodeObjectOutput<TResult>();
        }
        
        // Same fourteen-slot layout as in the other classes, with indices 0 to 4 inherited, so the
        // four variants can be indexed the same way.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                {
                    return this.persistent;
                }
                case 1:
                {
                    return this.updateOrder;
                }
                case 2:
                {
                    return this.EnabledField;
                }
                case 3:
                {
                    return this.Next;
                }
                case 4:
                {
                    return this.Method;
                }
                case 5:
                {
                    return this.Arg0;
                }
                case 6:
                {
                    return this.Arg1;
                }
                case 7:
                {
                    return this.Arg2;
                }
                case 8:
                {
                    return this.Arg3;
                }
                case 9:
                {
                    return this.Arg4;
                }
                case 10:
                {
                    return this.Arg5;
                }
                case 11:
                {
                    return this.Arg6;
                }
                case 12:
                {
                    return this.Arg7;
                }
                case 13:
                {
                    return this.Result;
                }
                default:
                {
                    throw new System.ArgumentOutOfRangeException();
                }
            }
        }
        
        // Creates an unbound proxy whose TypedNodeInstance stays null until Instantiate or
        // AssociateInstanceInternal is called.
        public static SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_008D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    
    /// <summary>
    /// Mirror image of the previous variant: T0 is unmanaged and comes from a value output, while
    /// T1 has no constraint and comes from an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        
        // Value-output reference for the first argument, allowed because T0 is constrained to
        // unmanaged.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        
        // Object-output reference for the second argument. This is the field that sets this
        // variant apart.
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        
        public SyncRef<INodeValueOutput<T4>> Arg4;
        
        public SyncRef<INodeValueOutput<T5>> Arg5;
        
        public SyncRef<INodeValueOutput<T6>> Arg6;
        
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        
        public NodeObjectOutput<TResult> Result;
        
        // Names the runtime node class with the same variant suffix, so a proxy and its node
        // always agree on which arguments are value outputs and which are object outputs.
        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }
        
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }
        
        // A repeated call without ClearInstance throws InvalidOperationException, so re-creating a
        // node requires an explicit unbind first.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        
        // On success it returns right away. Only a failed cast reaches the throw, whose message
        // names the expected node type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (typedInstance != null)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
        public override int NodeInputCount
        {
            get
            {
                return (base.NodeInputCount + 8);
            }
        }
        
        public override int NodeOutputCount
        {
            get
            {
                return (base.NodeOutputCount + 1);
            }
        }
        
        // The eight cases map index n directly to argument n. The argument kind does not affect
        // the index, so value and object arguments share one numbering.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    index = (index - 8);
                    return null;
                }
            }
        }
        
        // Base outputs come first, then this class's only output.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = (index - 1);
            return null;
        }
        
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }
        
        public SyncObjectFunctionProxy_008E() {
        }
        
        // Calls the base first so the inherited members are created before the argument and result
        // fields.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new NodeObjectOutput<TResult>();
        }
        
        // Slot 5 is the value-output Arg0 and slot 6 is the object-output Arg1. Apart from the
        // field types, the indices are the same as in the other variants.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                {
                    return this.persistent;
                }
                case 1:
                {
                    return this.updateOrder;
                }
                case 2:
                {
                    return this.EnabledField;
                }
                case 3:
                {
                    return this.Next;
                }
                case 4:
                {
                    return this.Method;
                }
                case 5:
                {
                    return this.Arg0;
                }
                case 6:
                {
                    return this.Arg1;
                }
                case 7:
                {
                    return this.Arg2;
                }
                case 8:
                {
                    return this.Arg3;
                }
                case 9:
                {
                    return this.Arg4;
                }
                case 10:
                {
                    return this.Arg5;
                }
                case 11:
                {
                    return this.Arg6;
                }
                case 12:
                {
                    return this.Arg7;
                }
                case 13:
                {
                    return this.Result;
                }
                default:
                {
                    // Indices outside 0 to 13 throw. The input and output lookups instead signal a
                    // miss by returning null.
                    throw new System.ArgumentOutOfRangeException();
                }
            }
        }
        
        // Returns a new, unbound proxy. It creates no runtime node.
        public static SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    
    /// <summary>
    /// Variant with both T0 and T1 unconstrained, so the first four arguments all come from object
    /// outputs. Only T4, T5 and T6 are unmanaged and read from value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        
        // The first of four object-output references in a row, Arg0 to Arg3.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        
        // Value outputs start here, at the first argument whose type parameter is unmanaged in
        // this variant.
        public SyncRef<INodeValueOutput<T4>> Arg4;
        
        public SyncRef<INodeValueOutput<T5>> Arg5;
        
        public SyncRef<INodeValueOutput<T6>> Arg6;
        
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        
        // Object output that holds the function's return value.
        public NodeObjectOutput<TResult> Result;
        
        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
        {
            get;
            private set;
        }
        
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }
        
        // Creates the node of this variant and binds it. If a node is already held, it throws
        // instead.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        
        // Binding succeeds only for this variant's runtime node type. Any other node raises
        // ArgumentException and leaves the current binding unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (typedInstance != null)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
        public override int NodeInputCount
        {
            get
            {
                // The count is always base plus eight, even though five of the eight inputs are
                // object outputs in this variant.
                return (base.NodeInputCount + 8);
            }
        }
        
        public override int NodeOutputCount
        {
            get
            {
                return (base.NodeOutputCount + 1);
            }
        }
        
        // Example: with the index already relative to this class, 4 returns Arg4, the first
        // value-output argument, and 8 is a miss that becomes 0 for the next lookup.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    index = (index - 8);
                    return null;
                }
            }
        }
        
        // Index 0 after the base outputs returns Result. Anything higher is shifted down by one
        // and reported as not found.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = (index - 1);
            return null;
        }
        
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }
        
        public SyncObjectFunctionProxy_008F() {
        }
        
        // The field types follow the constraints: object-output references for Arg0 to Arg3 and
        // Arg7, value-output references for Arg4 to Arg6.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new NodeObjectOutput<TResult>();
        }
        
        // Same member order as the other variants: inherited members at 0 to 4, arguments at 5 to
        // 12, result at 13. Code that walks members by index therefore treats all four classes
        // alike.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                {
                    return this.persistent;
                }
                case 1:
                {
                    return this.updateOrder;
                }
                case 2:
                {
                    return this.EnabledField;
                }
                case 3:
                {
                    return this.Next;
                }
                case 4:
                {
                    return this.Method;
                }
                case 5:
                {
                    return this.Arg0;
                }
                case 6:
                {
                    return this.Arg1;
                }
                case 7:
                {
                    return this.Arg2;
                }
                case 8:
                {
                    return this.Arg3;
                }
                case 9:
                {
                    return this.Arg4;
                }
                case 10:
                {
                    return this.Arg5;
                }
                case 11:
                {
                    return this.Arg6;
                }
                case 12:
                {
                    return this.Arg7;
                }
                case 13:
                {
                    return this.Result;
                }
                default:
                {
                    throw new System.ArgumentOutOfRangeException();
                }
            }
        }
        
        // Factory for this variant's proxy. As in the other classes, it gives a proxy with no
        // bound node.
        public static SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
