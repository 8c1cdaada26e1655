/*
 * Five wrapper components each pair a synchronized data-model object with one runtime async method
 * proxy node of the same name and generic arity. That node's delegate is a Func of the wrapper's
 * type parameters returning Task. Each wrapper holds one SyncRef per delegate argument: a value
 * output for parameters constrained to unmanaged and an object output for the rest. The node is
 * created by Instantiate or bound by AssociateInstanceInternal, kept in TypedNodeInstance and
 * dropped by ClearInstance, so a wrapper holds at most one node at a time. Inputs resolve through
 * a chain where the base class answers its own indices first, while GetSyncMember exposes five
 * inherited members followed by the arguments; InitializeSyncMembers must run before any Arg field
 * is read.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The unmanaged group named here lines up with the unmanaged constraints on T1, T2, T4, T5 and
    /// T6; T0 and T3 have no such constraint and are carried as object outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        /// <summary>
        /// Arg0 through Arg6 feed the delegate's seven parameters in order; Arg0 and Arg3 use
        /// object outputs because T0 and T3 are unconstrained, and the rest use value outputs.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        /// <summary>
        /// The global:: prefix is required here: an unqualified name would bind to this wrapper
        /// class itself, and a bare FrooxEngine prefix would resolve to the enclosing
        /// FrooxEngine.FrooxEngine namespace instead of the top-level one.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>);

        /// <summary>
        /// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; while it is
        /// null no node is attached and NodeInstance returns null as well.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates a fresh runtime node only when none is attached; a second call without
        /// ClearInstance throws instead of replacing the node. The as N cast yields null rather
        /// than throwing when the node does not convert to N, yet TypedNodeInstance has already
        /// been set in that case.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            var node_instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node_instance;

            return node_instance as N;
        }

        /// <summary>
        /// Binds an existing node instead of creating one and, unlike Instantiate, overwrites any
        /// node already attached. A null node and a node of another type both make the as cast
        /// yield null, so both end in the ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            var typed_node_instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>;
            if (typed_node_instance != null)
            {
                TypedNodeInstance = typed_node_instance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>));
        }

        /// <summary>
        /// Drops only the link to the runtime node and leaves the Arg references untouched, so
        /// Instantiate can be called again afterwards.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs follow the base class inputs, one per Arg field; this count must match the
        /// cases handled in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

		/// <summary>
		/// Resolves a flat input index by chaining: the base class answers its own inputs first,
		/// then the remaining index selects an Arg. Assuming the base call shifts index past its
		/// own b inputs, as this method does at its end, a request for b + 3 reaches the switch as
		/// 3 and returns Arg3.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
        {
            var from_base = base.GetInputInternal(ref index);
            if (from_base != null) return from_base;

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
            }

            // Reached for any index outside 0 to 6, negatives included; shifting by seven lets a
            // further handler count from the first input after these. For example, index 9 leaves
            // as 2 with a null result.
            index -= 7;
            return null;
        }

        public override string NodeName => "Async Method Proxy";


        /// <summary>
        /// Calls the base first so the inherited members exist, then allocates one empty SyncRef
        /// per argument; until this runs every Arg field is null.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
        }

        /// <summary>
        /// Maps a flat member index to a sync member: 0 to 4 are the inherited persistent,
        /// updateOrder, EnabledField, Next and Method members, and 5 to 11 are Arg0 to Arg6. Any
        /// other index, negatives included, throws. Inserting a field in the middle would shift
        /// every later index.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory that builds a wrapper with the parameterless constructor; it does not
        /// create or attach a runtime node.
        /// </summary>
        public static AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

    /// <summary>
    /// Same shape as the seven-argument wrapper plus an eighth parameter T7, constrained to
    /// unmanaged. It shares the name AsyncMethodProxy_0009, which C# allows because generic arity
    /// tells the two types apart.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        /// <summary>
        /// The extra input is a value output because T7 is unmanaged; it sits at input position
        /// base count plus 7 and at sync member index 12.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;

        /// <summary>
        /// As in the other wrappers, global:: keeps this from resolving to the wrapper class that
        /// has the same name.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws rather than replacing an attached node; ClearInstance must be called before
        /// instantiating again.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            var node_instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node_instance;

            return node_instance as N;
        }

        /// <summary>
        /// A null node fails the as cast just like a mismatched one and reaches the
        /// ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            var typed_node_instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed_node_instance != null)
            {
                TypedNodeInstance = typed_node_instance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        
        /// <summary>
        /// Eight inputs follow the base ones, matching cases 0 to 7 below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        /// <summary>
        /// Example: with b base inputs, position b + 7 returns Arg7, while b + 10 leaves the method
        /// with index reduced to 2 and a null result.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var from_base = base.GetInputInternal(ref index);
            if (from_base != null) return from_base;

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
                case 7:
                    return Arg7;
            }

            index -= 8;
            return null;
        }

        public override string NodeName => "Async Method Proxy";


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
        }

        /// <summary>
        /// Indices 5 to 12 map to Arg0 to Arg7; 13 or above, or any negative index, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the wrapper only; no runtime node exists until Instantiate or
        /// AssociateInstanceInternal runs.
        /// </summary>
        public static AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// A four-argument wrapper with a different layout from the 0009 pair: T0 and T2 are unmanaged
    /// value outputs and T1 and T3 are object outputs, so the argument kinds alternate.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_000A<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>> where T0 : unmanaged where T2 : unmanaged
    {
        /// <summary>
        /// Value outputs are used exactly for the parameters constrained to unmanaged, which is why
        /// Arg0 and Arg2 differ in kind from Arg1 and Arg3.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// The same single-node rule applies: attaching twice without ClearInstance throws
        /// InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            var node_instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3>();
            TypedNodeInstance = node_instance;

            return node_instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            var typed_node_instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3>;
            if (typed_node_instance != null)
            {
                TypedNodeInstance = typed_node_instance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        
        /// <summary>
        /// Four inputs follow the base ones, so position b + 4 already lies beyond this wrapper.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 4;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var from_base = base.GetInputInternal(ref index);
            if (from_base != null) return from_base;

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
            }

            // For example, an index of 4 after the base call becomes 0 here, meaning the first
            // position past this wrapper's range, and null is returned.
            index -= 4;
            return null;
        }

        public override string NodeName => "Async Method Proxy";


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        }

        /// <summary>
        /// Only indices 0 to 8 are valid: five inherited members, then Arg0 to Arg3.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static AsyncMethodProxy_000A<T0, T1, T2, T3> __New()
        {
            return new AsyncMethodProxy_000A<T0, T1, T2, T3>();
        }
    }

    /// <summary>
    /// Extends the four-argument layout with a fifth parameter T4, constrained to unmanaged and
    /// carried as a value output.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_000A<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        /// <summary>
        /// Arg4 sits at input position base count plus 4 and at sync member index 9.
        /// </summary>
        public SyncRef<INodeValueOutput<T4>> Arg4;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            var node_instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4>();
            TypedNodeInstance = node_instance;

            return node_instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            var typed_node_instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4>;
            if (typed_node_instance != null)
            {
                TypedNodeInstance = typed_node_instance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        
        /// <summary>
        /// Must stay equal to the five switch cases in GetInputInternal; otherwise the advertised
        /// count and the positions that actually resolve would disagree.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 5;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var from_base = base.GetInputInternal(ref index);
            if (from_base != null) return from_base;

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
            }

            // An index of 7 reaching the switch, for instance, leaves as 2 with a null result.
            index -= 5;
            return null;
        }

        public override string NodeName => "Async Method Proxy";


        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
        }

        /// <summary>
        /// Indices 0 to 4 are inherited members and 5 to 9 are Arg0 to Arg4; anything else throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static AsyncMethodProxy_000A<T0, T1, T2, T3, T4> __New()
        {
            return new AsyncMethodProxy_000A<T0, T1, T2, T3, T4>();
        }
    }

    /// <summary>
    /// The six-argument form of the same family, adding T5 as a second consecutive unmanaged
    /// parameter after T4.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
    public class AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        /// <summary>
        /// Arg5 is the last input, at base count plus 5, and sync member index 10.
        /// </summary>
        public SyncRef<INodeValueOutput<T5>> Arg5;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            var node_instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = node_instance;

            return node_instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            var typed_node_instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>;
            if (typed_node_instance != null)
            {
                TypedNodeInstance = typed_node_instance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        
        public override int NodeInputCount => base.NodeInputCount + 6;

        /// <summary>
        /// Example: with base count b, a request for b + 5 returns Arg5, while b + 6 leaves with
        /// index 0 and null, marking the first position past this wrapper.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var from_base = base.GetInputInternal(ref index);
            if (from_base != null) return from_base;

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
            }

            index -= 6;
            return null;
        }

        public override string NodeName => "Async Method Proxy";


        /// <summary>
        /// The argument references are created in the same order as their GetSyncMember indices,
        /// after the base members.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
        }

        /// <summary>
        /// Indices 5 to 10 cover Arg0 to Arg5; 11 or higher throws, unlike the seven-argument 0009
        /// wrapper, where 11 still maps to Arg6.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Like the other factories, this builds a wrapper with no node attached.
        /// </summary>
        public static AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> __New()
        {
            return new AsyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>();
        }
    }
}
