/*
 * Defines five data-model wrappers for asynchronous method proxy nodes with seven or eight
 * arguments. Each wrapper pairs a synced description with a runtime node of the same name from the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace. A wrapper either creates its runtime node once
 * through Instantiate or binds an existing one through AssociateInstanceInternal, and
 * ClearInstance unbinds it so another can be made. Inputs are numbered after the base class's own:
 * GetInputInternal lets the base claim an index first and then maps the rest to the ArgN
 * references, which GetSyncMember also exposes after five fixed base members. Arguments whose type
 * parameter is constrained to unmanaged are wired to value outputs, and the rest to object
 * outputs.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
#pragma warning disable CS0109

#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps the eight-argument node whose arguments 0, 1, 5 and 7 are unmanaged. The base is
    /// parameterised with the matching Func delegate returning Task, so the proxied method's
    /// signature is carried in the type itself.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnumAndValue)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> : DataModelAsyncMethodProxy<Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, Task>> where TArg0: unmanaged where TArg1: unmanaged where TArg5: unmanaged where TArg7: unmanaged
    {
        /// <summary>
        /// The global:: prefix is needed here. Inside the enclosing FrooxEngine.FrooxEngine
        /// namespace, an unqualified FrooxEngine.ProtoFlux.CoreNodes resolves to this wrapper's own
        /// namespace, so it would name this same class rather than the runtime node.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>);

        /// <summary>
        /// Holds the bound runtime node. It is null until Instantiate or AssociateInstanceInternal
        /// sets it, and null again after ClearInstance. The private setter leaves those three
        /// members as its only writers.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Gives the same object through the non-generic INode view, so it is null exactly when
        /// TypedNodeInstance is.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;

        public override T Instantiate<T>()
        {
            // Creation happens only once. A second call while a node is bound throws instead of
            // replacing it, so ClearInstance has to run first.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");

            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
            // The node is stored before the cast below, so the wrapper keeps it even if that cast
            // yields null.
            TypedNodeInstance = result;
            // The as operator gives null when the node does not convert to T. The caller then
            // receives null, although the instance is already bound.
            return result as T;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this path does not check for an existing binding: a matching
            // node simply replaces whatever was bound before.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }

            // Any other node type, including this node with different type arguments, throws and
            // leaves the previous binding unchanged. A null node also fails the type pattern and
            // throws.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>));
        }

        /// <summary>
        /// Returns the wrapper to the unbound state, so a later Instantiate can succeed.
        /// </summary>
        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Eight argument inputs follow the base inputs. This number must match the eight cases in
        /// GetInputInternal and the subtraction at its end.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base gets first claim on the shared ref index. When the base returns null, the
            // switch below reads the index as counted from this class's first argument.
            if (base.GetInputInternal(ref index) is { } baseResult)
            return baseResult;
            // Trace: local index 3 returns Arg3. Local index 10 matches no case, so index becomes
            // 2 and null is returned.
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
            // Removing the eight slots this class owns leaves the remainder for a caller
            // continuing the count past these inputs.
            index -= 8;
            return null;
        }

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Parameters 0, 1, 5 and 7 carry the unmanaged constraint and use value outputs; the rest
        /// use object outputs. Changing a constraint means changing the matching output interface
        /// here, in InitializeSyncMembers and in the runtime node.
        /// </summary>
        public SyncRef<INodeValueOutput<TArg0>> Arg0;
        public SyncRef<INodeValueOutput<TArg1>> Arg1;
        public SyncRef<INodeObjectOutput<TArg2>> Arg2;
        public SyncRef<INodeObjectOutput<TArg3>> Arg3;
        public SyncRef<INodeObjectOutput<TArg4>> Arg4;
        public SyncRef<INodeValueOutput<TArg5>> Arg5;
        public SyncRef<INodeObjectOutput<TArg6>> Arg6;
        public SyncRef<INodeValueOutput<TArg7>> Arg7;

        protected override void InitializeSyncMembers()
        {
            // Base members are set up first, and each argument then starts as a new, unlinked
            // reference.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<TArg0>>();
            Arg1 = new SyncRef<INodeValueOutput<TArg1>>();
            Arg2 = new SyncRef<INodeObjectOutput<TArg2>>();
            Arg3 = new SyncRef<INodeObjectOutput<TArg3>>();
            Arg4 = new SyncRef<INodeObjectOutput<TArg4>>();
            Arg5 = new SyncRef<INodeValueOutput<TArg5>>();
            Arg6 = new SyncRef<INodeObjectOutput<TArg6>>();
            Arg7 = new SyncRef<INodeValueOutput<TArg7>>();
        }

        /// <summary>
        /// Slots 0 to 4 are the base members, so argument N sits at N + 5; for example, 12 maps to
        /// Arg7. Any index outside 0 to 12 throws ArgumentOutOfRangeException.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Creates the wrapper, not the runtime node. The new wrapper has no instance until
        /// Instantiate or AssociateInstanceInternal is called.
        /// </summary>
        public static AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> __New() => new AsyncMethodProxy_005C<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
    }

    /// <summary>
    /// A seven-argument variant whose only unmanaged arguments are 1 and 5. It shares its name with
    /// the eight-argument class below and is told apart by generic arity alone.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnumAndValue)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> : DataModelAsyncMethodProxy<Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Task>> where TArg1: unmanaged where TArg5: unmanaged
    {
        /// <summary>
        /// The global:: qualifier is required for the same name-resolution reason as in the other
        /// wrappers.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override T Instantiate<T>()
        {
            // As in every wrapper here, a second Instantiate without ClearInstance throws.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");

            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>();
            TypedNodeInstance = result;
            // Yields null when T is not compatible, while the node stays bound.
            return result as T;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A matching node silently replaces any current binding.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }

            // A mismatched or null node throws, and the binding stays as it was.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Seven inputs, one per argument, which must agree with the seven switch cases.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs come first. A miss there leaves index relative to Arg0; for example,
            // local index 9 is not matched below and comes back as 2.
            if (base.GetInputInternal(ref index) is { } baseResult)
            return baseResult;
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
            // Seven slots are consumed here, one fewer than in the eight-argument classes.
            index -= 7;
            return null;
        }

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Object outputs everywhere except Arg1 and Arg5, matching the unmanaged constraints on
        /// TArg1 and TArg5.
        /// </summary>
        public SyncRef<INodeObjectOutput<TArg0>> Arg0;
        public SyncRef<INodeValueOutput<TArg1>> Arg1;
        public SyncRef<INodeObjectOutput<TArg2>> Arg2;
        public SyncRef<INodeObjectOutput<TArg3>> Arg3;
        public SyncRef<INodeObjectOutput<TArg4>> Arg4;
        public SyncRef<INodeValueOutput<TArg5>> Arg5;
        public SyncRef<INodeObjectOutput<TArg6>> Arg6;

        protected override void InitializeSyncMembers()
        {
            // Base sync members must exist before the argument references are added.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<TArg0>>();
            Arg1 = new SyncRef<INodeValueOutput<TArg1>>();
            Arg2 = new SyncRef<INodeObjectOutput<TArg2>>();
            Arg3 = new SyncRef<INodeObjectOutput<TArg3>>();
            Arg4 = new SyncRef<INodeObjectOutput<TArg4>>();
            Arg5 = new SyncRef<INodeValueOutput<TArg5>>();
            Arg6 = new SyncRef<INodeObjectOutput<TArg6>>();
        }

        /// <summary>
        /// Argument N is sync member N + 5, ending at 11 for Arg6. Index 12 already throws here.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Factory for an unbound wrapper of this seven-argument shape.
        /// </summary>
        public static AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> __New() => new AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>();
    }

    /// <summary>
    /// An eight-argument variant with unmanaged arguments 1, 5 and 7. It differs from the class
    /// above by the extra TArg7, which gets a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnumAndValue)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> : DataModelAsyncMethodProxy<Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, Task>> where TArg1: unmanaged where TArg5: unmanaged where TArg7: unmanaged
    {
        /// <summary>
        /// The runtime node type must carry the same eight type arguments for
        /// AssociateInstanceInternal to accept it.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override T Instantiate<T>()
        {
            // Blocks re-creation while a node is bound.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");

            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
            TypedNodeInstance = result;
            // A null result means T did not match the node, not that creation failed.
            return result as T;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // No guard for an existing instance; the incoming node takes over.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }

            // The exception names the exact closed generic type that was expected.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Eight inputs follow the base ones.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // If the base claims the index its reference is returned; otherwise the switch maps
            // local positions 0 to 7.
            if (base.GetInputInternal(ref index) is { } baseResult)
            return baseResult;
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
            // Unmatched indices lose the eight local slots, so local 8 returns null with index 0.
            index -= 8;
            return null;
        }

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Value outputs for Arg1, Arg5 and Arg7, object outputs for the rest, following the
        /// unmanaged constraints.
        /// </summary>
        public SyncRef<INodeObjectOutput<TArg0>> Arg0;
        public SyncRef<INodeValueOutput<TArg1>> Arg1;
        public SyncRef<INodeObjectOutput<TArg2>> Arg2;
        public SyncRef<INodeObjectOutput<TArg3>> Arg3;
        public SyncRef<INodeObjectOutput<TArg4>> Arg4;
        public SyncRef<INodeValueOutput<TArg5>> Arg5;
        public SyncRef<INodeObjectOutput<TArg6>> Arg6;
        public SyncRef<INodeValueOutput<TArg7>> Arg7;

        protected override void InitializeSyncMembers()
        {
            // Each call replaces all eight references with fresh, unlinked ones after the base
            // members.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<TArg0>>();
            Arg1 = new SyncRef<INodeValueOutput<TArg1>>();
            Arg2 = new SyncRef<INodeObjectOutput<TArg2>>();
            Arg3 = new SyncRef<INodeObjectOutput<TArg3>>();
            Arg4 = new SyncRef<INodeObjectOutput<TArg4>>();
            Arg5 = new SyncRef<INodeValueOutput<TArg5>>();
            Arg6 = new SyncRef<INodeObjectOutput<TArg6>>();
            Arg7 = new SyncRef<INodeValueOutput<TArg7>>();
        }

        /// <summary>
        /// Same layout as the other eight-argument wrappers: five base slots, then Arg0 to Arg7 at
        /// 5 to 12.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Returns a wrapper with no bound node.
        /// </summary>
        public static AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> __New() => new AsyncMethodProxy_005D<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
    }

    /// <summary>
    /// A seven-argument variant whose unmanaged arguments are 0 and 5. Its companion below adds
    /// TArg7 under the same name.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnumAndValue)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> : DataModelAsyncMethodProxy<Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Task>> where TArg0: unmanaged where TArg5: unmanaged
    {
        /// <summary>
        /// Fully qualified so that it names the runtime node rather than this wrapper.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override T Instantiate<T>()
        {
            // Throws rather than overwrite an existing node.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");

            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>();
            TypedNodeInstance = result;
            // The as cast may give null for an incompatible T even though TypedNodeInstance is now
            // set.
            return result as T;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact closed generic type binds; the node replaces any previous one.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }

            // Throws for any other type or for null.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Seven argument inputs after the base inputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own range first, and the remaining index is local to Arg0.
            if (base.GetInputInternal(ref index) is { } baseResult)
            return baseResult;
            // Trace: local 6 returns Arg6; local 7 falls through and leaves index at 0.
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
            // Subtracts the seven slots this class owns before returning null.
            index -= 7;
            return null;
        }

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Arg0 and Arg5 use value outputs because TArg0 and TArg5 are unmanaged; the other five
        /// use object outputs.
        /// </summary>
        public SyncRef<INodeValueOutput<TArg0>> Arg0;
        public SyncRef<INodeObjectOutput<TArg1>> Arg1;
        public SyncRef<INodeObjectOutput<TArg2>> Arg2;
        public SyncRef<INodeObjectOutput<TArg3>> Arg3;
        public SyncRef<INodeObjectOutput<TArg4>> Arg4;
        public SyncRef<INodeValueOutput<TArg5>> Arg5;
        public SyncRef<INodeObjectOutput<TArg6>> Arg6;

        protected override void InitializeSyncMembers()
        {
            // The base goes first, then seven fresh references are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<TArg0>>();
            Arg1 = new SyncRef<INodeObjectOutput<TArg1>>();
            Arg2 = new SyncRef<INodeObjectOutput<TArg2>>();
            Arg3 = new SyncRef<INodeObjectOutput<TArg3>>();
            Arg4 = new SyncRef<INodeObjectOutput<TArg4>>();
            Arg5 = new SyncRef<INodeValueOutput<TArg5>>();
            Arg6 = new SyncRef<INodeObjectOutput<TArg6>>();
        }

        /// <summary>
        /// Sync members 5 to 11 map to Arg0 to Arg6; everything past 11 throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Produces an unbound seven-argument wrapper.
        /// </summary>
        public static AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6> __New() => new AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>();
    }

    /// <summary>
    /// An eight-argument variant with unmanaged arguments 0, 5 and 7, and the generic-arity sibling
    /// of the class above.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnumAndValue)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> : DataModelAsyncMethodProxy<Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, Task>> where TArg0: unmanaged where TArg5: unmanaged where TArg7: unmanaged
    {
        /// <summary>
        /// Identifies the runtime node type, with the global:: prefix for the namespace reason
        /// given earlier.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override T Instantiate<T>()
        {
            // Only one creation per binding; call ClearInstance before instantiating again.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");

            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
            TypedNodeInstance = result;
            // Returns null for an incompatible T, with the node still kept.
            return result as T;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // An existing binding is overwritten without a check.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }

            // Mismatched or null nodes raise ArgumentException.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Eight inputs, matching the eight switch cases and the subtraction below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // When the base returns a reference it wins; otherwise index is read from Arg0 onward.
            if (base.GetInputInternal(ref index) is { } baseResult)
            return baseResult;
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
            // Trace: local 11 falls through and becomes 3 before null is returned.
            index -= 8;
            return null;
        }

        public override string NodeName => "Async Method Proxy";

        /// <summary>
        /// Value outputs at 0, 5 and 7 follow the unmanaged constraints; the rest are object
        /// outputs.
        /// </summary>
        public SyncRef<INodeValueOutput<TArg0>> Arg0;
        public SyncRef<INodeObjectOutput<TArg1>> Arg1;
        public SyncRef<INodeObjectOutput<TArg2>> Arg2;
        public SyncRef<INodeObjectOutput<TArg3>> Arg3;
        public SyncRef<INodeObjectOutput<TArg4>> Arg4;
        public SyncRef<INodeValueOutput<TArg5>> Arg5;
        public SyncRef<INodeObjectOutput<TArg6>> Arg6;
        public SyncRef<INodeValueOutput<TArg7>> Arg7;

        protected override void InitializeSyncMembers()
        {
            // The base is initialized before the eight argument references.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<TArg0>>();
            Arg1 = new SyncRef<INodeObjectOutput<TArg1>>();
            Arg2 = new SyncRef<INodeObjectOutput<TArg2>>();
            Arg3 = new SyncRef<INodeObjectOutput<TArg3>>();
            Arg4 = new SyncRef<INodeObjectOutput<TArg4>>();
            Arg5 = new SyncRef<INodeValueOutput<TArg5>>();
            Arg6 = new SyncRef<INodeObjectOutput<TArg6>>();
            Arg7 = new SyncRef<INodeValueOutput<TArg7>>();
        }

        /// <summary>
        /// Five fixed base slots, then Arg0 to Arg7 at 5 to 12; any other index throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Creates this eight-argument wrapper with no node bound yet.
        /// </summary>
        public static AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7> __New() => new AsyncMethodProxy_005E<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>();
    }
}
