/*
 * Synchronized data-model wrappers for six ProtoFlux method-proxy nodes, each exposing a delegate
 * of five to eight parameters as a set of input references. Each wrapper either creates or adopts
 * one runtime node with the same simple name in global::FrooxEngine.ProtoFlux.CoreNodes. It keeps
 * that node in TypedNodeInstance and hands it out through NodeInstance until ClearInstance drops
 * it. Inputs are reached through two separate index spaces: GetInputInternal counts only node
 * inputs left after the base has answered, while GetSyncMember counts every synchronized member,
 * with five inherited ones first and the arguments after them. InitializeSyncMembers must run
 * before either lookup, because the Arg fields stay null until it creates them.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
#nullable enable
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001A<T0, T1, T2, T3, T4> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T2 : unmanaged
    {
        // Reference to the output wired to parameter T0; it is a value output because T0 is
        // unmanaged.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        // Object output for T1, which carries no unmanaged constraint.
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // The runtime node type this wrapper stands for. It is written with its global:: namespace
        // because the unqualified name would resolve to this wrapper class, which shares the
        // simple name.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4>);

        // Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; null means
        // no runtime node is attached.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }

        // The null-forgiving operator only silences the compiler. Before instantiation or after
        // ClearInstance this returns null, so callers must check.
        public override INode NodeInstance => TypedNodeInstance!;

        // Creates the runtime node at most once per attachment; a second call without
        // ClearInstance in between throws InvalidOperationException.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4> node = new();
            // The node is recorded before the cast below. If N is not a type the node converts to,
            // the as-cast yields null and the caller receives null while the node stays attached.
            TypedNodeInstance = node;
            return (node as N)!;
        }

        // Adopts an existing node instead of creating one. Unlike Instantiate, it replaces any
        // node already held without complaint, and it rejects a node of any other type with an
        // ArgumentException that names the expected type.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4>));
        }

        // Only forgets the reference and leaves the node object itself alone; after this,
        // Instantiate may be called again.
        public override void ClearInstance() => TypedNodeInstance = null;
        // The five argument inputs are appended after whatever the base reports. With a base count
        // of B, the valid input indices run from 0 to B + 4.
        public override int NodeInputCount => base.NodeInputCount + 5;

        // The base is asked first and may answer with one of its own inputs. Only when it returns
        // null is index, as it stands after that call, read as a position among this class's five
        // arguments; for example, 2 returns Arg2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                // Out of range: the argument count is subtracted through the ref parameter and
                // null is returned, so a caller chaining further lookups sees an index relative to
                // what follows; 7 leaves as 2.
                default:
                    index -= 5;
                    return null!;
            }
        }

        // Display name shared by every class in this file, so the arity cannot be told from the
        // name alone.
        public override string NodeName => "Method Proxy";

        // Runs the base initialization first, then allocates one fresh SyncRef per argument. Until
        // this runs, the Arg fields are null and both index lookups would hand out null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        }

        // Maps a flat member index to a member without calling the base, so indices 0 to 4 restate
        // the inherited members here and the arguments start at 5. With five arguments the valid
        // range is 0 to 9; 10 or a negative index throws ArgumentOutOfRangeException.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory returning a new wrapper; the unqualified name here resolves to this
        // wrapper class, not to the runtime node.
        public static SyncMethodProxy_001A<T0, T1, T2, T3, T4> __New() { return new(); }
    }
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // Value output for T5, matching its unmanaged constraint.
        public SyncRef<INodeValueOutput<T5>> Arg5;
        // Fully qualified for the same reason as in the five-parameter class, since the simple
        // names collide.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance!;

        public override N Instantiate<N>()
        {
            // Same one-shot guard as the other classes: a held node blocks a second instantiation
            // until ClearInstance runs.
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> node = new();
            TypedNodeInstance = node;
            return (node as N)!;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only the six-parameter runtime node with the same type arguments; a node of
            // a different arity fails the pattern match and throws.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;
        // Six inputs follow the base's, so the top valid index is B + 5 for a base count of B.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                // Past the six arguments, 6 is taken off the index and null is returned; for
                // example, 9 leaves as 3.
                default:
                    index -= 6;
                    return null!;
            }
        }

        public override string NodeName => "Method Proxy";

        // Base initialization first, then six new references, in argument order.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
        }

        // Eleven members in total: five inherited at 0 to 4, and Arg0 to Arg5 at 5 to 10. Index 10
        // returns Arg5, and anything from 11 up throws.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for this six-parameter wrapper.
        public static SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> __New() { return new(); }
    }
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        // Value output for T6, the last parameter of the delegate.
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Names the seven-parameter runtime node; AssociateInstanceInternal checks against this
        // same type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance!;

        public override N Instantiate<N>()
        {
            // Throws if a node is already held, which keeps a single runtime node per wrapper.
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> node = new();
            TypedNodeInstance = node;
            return (node as N)!;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;
        // Seven argument inputs follow the base's.
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                // Past the seven arguments, 7 is subtracted before null is returned; 8 leaves as
                // 1.
                default:
                    index -= 7;
                    return null!;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base first, then Arg0 to Arg6. Their order here does not set their indices, which
            // come from the switch statements.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
        }

        // Twelve members: the five inherited ones, then Arg0 to Arg6 at 5 to 11. For example, 11
        // returns Arg6 and 12 throws.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for this seven-parameter wrapper.
        public static SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> __New() { return new(); }
    }
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Value output for T7; all three of T5, T6 and T7 are unmanaged.
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance!;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            // The runtime node is built with its parameterless constructor; it is then stored and
            // returned.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> node = new();
            TypedNodeInstance = node;
            return (node as N)!;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Replaces any held node when the type matches, so an adopted node can silently take
            // the place of an instantiated one.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;
        // Eight argument inputs follow the base's.
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                // Past the eight arguments, 8 is subtracted and null returned; 10 leaves as 2.
                default:
                    index -= 8;
                    return null!;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base initialization runs before the eight argument references are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
        }

        // Thirteen members: inherited at 0 to 4, Arg0 to Arg7 at 5 to 12. For example, 12 returns
        // Arg7, and 13 or a negative index throws.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for this eight-parameter wrapper.
        public static SyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> __New() { return new(); }
    }
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001B<T0, T1, T2, T3, T4> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4>> where T2 : unmanaged
    {
        // Object output for T0; the corresponding 001A field is a value output.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // Points at the 001B runtime node, so a 001A node handed to AssociateInstanceInternal here
        // is rejected.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance!;

        public override N Instantiate<N>()
        {
            // One node per wrapper, as in the 001A classes.
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4> node = new();
            TypedNodeInstance = node;
            return (node as N)!;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Type check against the 001B runtime node with the same five type arguments.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;
        // Five argument inputs follow the base's, the same count as the 001A five-parameter class.
        public override int NodeInputCount => base.NodeInputCount + 5;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                // Past the five arguments, 5 is subtracted and null returned; 6 leaves as 1.
                default:
                    index -= 5;
                    return null!;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base first, then five references, with only Arg2 of the value kind.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        }

        // Same layout as the 001A five-parameter class: ten members, inherited at 0 to 4,
        // arguments at 5 to 9, and anything else throws.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for this 001B five-parameter wrapper.
        public static SyncMethodProxy_001B<T0, T1, T2, T3, T4> __New() { return new(); }
    }
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Extra)]
    public class SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T2 : unmanaged where T5 : unmanaged
    {
        // Object output for T0, as in the other 001B class.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // Value output for T5, matching its unmanaged constraint.
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>);

        // Holds the 001B six-parameter runtime node once one is created or adopted; null
        // otherwise.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance!;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            // Constructed directly, and only after the guard above has confirmed that no node is
            // held.
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> node = new();
            TypedNodeInstance = node;
            return (node as N)!;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> typedNode) { TypedNodeInstance = typedNode; return; }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance() => TypedNodeInstance = null;
        // Six argument inputs follow the base's.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef? sync = base.GetInputInternal(ref index);
            if (sync is not null) return sync;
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
                default:
                    // Past the six arguments, 6 is subtracted and null returned; 8 leaves as 2.
                    index -= 6;
                    return null!;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base initialization first, then the six argument references in order.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
        }

        // Eleven members: inherited at 0 to 4, Arg0 to Arg5 at 5 to 10. For example, 7 returns
        // Arg2, the first value input, and 11 throws.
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
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory for this 001B six-parameter wrapper.
        public static SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> __New() { return new(); }
    }
}
