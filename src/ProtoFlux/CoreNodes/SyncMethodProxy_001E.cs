/*
 * Connects ProtoFlux runtime method-proxy nodes of five to eight arguments to the synchronized
 * data model, with one wrapper class for each argument count. Each wrapper holds one SyncRef per
 * argument. The SyncRef points at the output that will feed that argument: type parameters
 * constrained to unmanaged are wired through value outputs, and the rest through object outputs. A
 * wrapper holds at most one runtime node at a time. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing node of the exact generic type, and ClearInstance
 * drops it so either can run again. Input lookups and sync-member lookups both list the base
 * class's entries first and the argument references after them.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps the five-argument runtime proxy. Only T0 is constrained to unmanaged, so Arg0 takes a
    /// value output while Arg1 to Arg4 take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Indirect)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001E<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
        where T0 : unmanaged
    {
        // Created in InitializeSyncMembers. It appears as sync member 5, and as local input 0 once
        // the base inputs have been skipped.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;

        // The runtime node type this wrapper builds. Inside this file's FrooxEngine.FrooxEngine
        // namespace, a bare FrooxEngine would resolve to the nested namespace, so the global::
        // prefix is needed to reach the real FrooxEngine.ProtoFlux.CoreNodes type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4>);
        // Strongly typed handle to the current runtime node, null when none has been created or
        // associated. NodeInstance exposes the same object through the untyped INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node and records it before returning. A second call without
        // ClearInstance in between throws, so one wrapper never holds two nodes. The result is
        // cast with as, so if the node cannot convert to N the caller gets null while
        // TypedNodeInstance still holds the new node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4>();
            TypedNodeInstance = result;
            return result as N;
        }

        // Adopts a node built elsewhere, accepting only this exact closed generic type. For
        // example, a six-argument SyncMethodProxy_001E node passed here fails the type test and
        // raises ArgumentException, leaving TypedNodeInstance unchanged. Unlike Instantiate, this
        // does not check whether a node is already held, and it overwrites it.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4>));
        }

        // Drops only the reference and does not touch the node object itself. Afterwards
        // Instantiate may run again without throwing.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds the five argument references to whatever inputs the base class declares, matching
        // the five cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 5;

        // Resolves an input slot, letting the base class claim its own slots first. When the base
        // returns null, the index it leaves is read relative to this class's arguments, so 0 to 4
        // map to Arg0 to Arg4. For anything larger, the index is reduced by 5 and null is returned
        // so a caller can keep counting further. For example, a remaining index of 7 comes back as
        // 2 with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                default:
                    index -= 5;
                    return null;
            }
        }

        // Display name shared by every argument count in this family.
        public override string NodeName => "Method Proxy";

        // Base members are set up before the argument references. Each argument gets a new SyncRef
        // whose output kind (value or object) follows its type parameter's constraint.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        }

        // Maps a flat member index to a field in a fixed order. The inherited persistent,
        // updateOrder, EnabledField, Next and Method sit at 0 to 4, then Arg0 to Arg4 at 5 to 9.
        // Any other index, including negatives and 10, throws ArgumentOutOfRangeException. If a
        // field is added, both this table and InitializeSyncMembers must change together.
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

        public SyncMethodProxy_001E() { }
        // Static factory that returns a fresh wrapper through the parameterless constructor, with
        // no node instantiated yet.
        public static SyncMethodProxy_001E<T0, T1, T2, T3, T4> __New() => new SyncMethodProxy_001E<T0, T1, T2, T3, T4>();
    }
    /// <summary>
    /// Six-argument form. T0 and T5 are unmanaged, so Arg0 and Arg5 use value outputs while Arg1 to
    /// Arg4 use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Indirect)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
        where T0 : unmanaged
        where T5 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // The one argument added over the five-argument form. It takes sync member 10 and local
        // input 5.
        public SyncRef<INodeValueOutput<T5>> Arg5;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Keeps the same single-node rule: it throws while a node is held, and otherwise stores
        // the new node before casting it to N.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six argument slots on top of the base inputs, one per case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;

        // A remaining index of 0 to 5 selects Arg0 to Arg5. For example, a remaining index of 6
        // lies past Arg5 and comes back as 0 with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                    index -= 6;
                    return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
        }

        // Indices 0 to 4 are the inherited members and 5 to 10 are Arg0 to Arg5. Index 11 or any
        // negative index throws.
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

        public SyncMethodProxy_001E() { }
        public static SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>();
    }
    /// <summary>
    /// Seven-argument form. T0, T5 and T6 are unmanaged and use value outputs, while Arg1 to Arg4
    /// use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Indirect)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
        where T0 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        // Last argument, at sync member 11 and local input 6.
        public SyncRef<INodeValueOutput<T6>> Arg6;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Rejects any node that is not the seven-argument type with ArgumentException, and
            // replaces a held node without checking.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven argument slots are appended after the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 7;

        // For example, a remaining index of 9 leaves the switch as 2 with null, because 7 is
        // subtracted.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                default:
                    index -= 7;
                    return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
        }

        // Arg0 to Arg6 occupy indices 5 to 11 after the five inherited members. Index 12 throws.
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

        public SyncMethodProxy_001E() { }
        public static SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>();
    }
    /// <summary>
    /// Eight-argument form. T0, T5, T6 and T7 are unmanaged and use value outputs, while Arg1 to
    /// Arg4 use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Indirect)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
        where T0 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Last argument, at sync member 12 and local input 7.
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already held. Otherwise the new node is recorded even when the cast
        // to N yields null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy)
            {
                TypedNodeInstance = syncMethodProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight argument slots are appended after the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 8;

        // A remaining index of 8 is the first past Arg7 and comes back as 0 with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef sync = base.GetInputInternal(ref index);
            if (sync != null)
                return sync;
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
                default:
                    index -= 8;
                    return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
        }

        // Arg0 to Arg7 occupy indices 5 to 12 after the inherited members. Index 13 or any
        // negative index throws.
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

        public SyncMethodProxy_001E() { }
        // Returns a new eight-argument wrapper that holds no runtime node yet.
        public static SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
