/*
 * Five generic proxy components, each linking a data-model method proxy to the runtime node class
 * of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. Every class has one
 * sync reference per method argument. Unmanaged type parameters get value-output references and
 * the rest get object-output references. Instantiate creates the typed node once,
 * AssociateInstanceInternal attaches an existing node, and ClearInstance drops it so a later
 * Instantiate can succeed. Argument inputs are numbered after the base class's inputs, and
 * GetSyncMember lists the five base members before the arguments. The _0035 and _0036 families
 * differ only in which argument positions are unmanaged.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for a six-argument method whose second and fourth arguments (T1, T3) are unmanaged. It
    /// pairs with a node class that has the same simple name but lives in the global
    /// FrooxEngine.ProtoFlux.CoreNodes namespace rather than this nested one, so every reference to
    /// the node is written with the global:: prefix.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.GameProxy)]
    public class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
        where T1 : unmanaged
        where T3 : unmanaged
    {
        // Each argument slot's output kind follows the constraints. T1 and T3 are unmanaged and
        // use INodeValueOutput, while T0, T2, T4 and T5 use INodeObjectOutput.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;

        // NodeType must name exactly the same closed generic type that Instantiate creates and
        // AssociateInstanceInternal accepts.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>);

        // Holds the live node. It is null until Instantiate or AssociateInstanceInternal sets it,
        // and ClearInstance sets it back to null. NodeInstance exposes the same object through the
        // untyped INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        // Creates the node and stores it before returning it. The result is cast with `as`, so a
        // type argument N that the node is not compatible with yields null, even though the node
        // is still stored.
        public override N Instantiate<N>()
        {
            // Guards against a second instantiation while a node is held. ClearInstance must run
            // first to allow a fresh one.
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>()) as N;
        }

        // Attaches a node created elsewhere, rather than building one as Instantiate does.
        protected override void AssociateInstanceInternal(INode node)
        {
            // Only the exact closed generic node type is accepted. A node of any other type,
            // including one with different type arguments, throws and leaves the current instance
            // untouched.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> casted)
                TypedNodeInstance = casted;
            else
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>)}");
        }

        // Forgets the node without any other cleanup. This also re-enables Instantiate.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds this class's six argument inputs to the base count. The number must stay equal to
        // the count of cases in GetInputInternal's switch.
        public override int NodeInputCount => base.NodeInputCount + 6;

        // Resolves an input by index, with the index passed by reference so the lookup can be
        // chained across class levels.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs are tried first, so argument slots are reached only when the base lookup
            // yields null.
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            // Cases 0 to 5 map to Arg0 to Arg5 in declaration order.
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
                    // An index past this class's six slots is reduced by six and null is returned,
                    // which tells the caller how far past these slots it was. For example, an
                    // index of 8 at the switch leaves 2.
                    index -= 6;
                    break;
            }
            return null;
        }

        public override string NodeName { get { return "Method Proxy"; } }

        // Creates one empty sync reference per argument after the base members have been set up.
        // The fields are null until this runs.
        protected override void InitializeSyncMembers()
        {
            // The base call comes first so base members such as Method and Next exist before the
            // argument references.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        }

        // Maps a fixed member index to a sync member. The order is positional, so reordering cases
        // changes which member each index refers to.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0 to 4 are the members inherited from the base class: persistent,
                // updateOrder, EnabledField, Next and Method.
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                // Arguments start at index 5, so ArgN sits at index N + 5. For example, Arg5 is at
                // index 10.
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                // Any index outside 0 to 10 throws, so for this six-argument class index 11 is an
                // error.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory that returns a new proxy through its parameterless constructor.
        public static SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> __New()
        {
            return new SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>();
        }
    }

    /// <summary>
    /// Seven-argument variant of the _0035 proxy with the same unmanaged T1 and T3 slots, plus an
    /// unmanaged seventh argument T6.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.GameProxy)]
    public class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
    {
        // T1, T3 and T6 use value outputs because they are constrained to unmanaged. T0, T2, T4
        // and T5 use object outputs.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Arg6 is the extra slot compared with the six-argument class and is a value output
        // because T6 is unmanaged.
        public SyncRef<INodeValueOutput<T6>> Arg6;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>()) as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> casted)
                TypedNodeInstance = casted;
            else
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven argument inputs are added to the base count, matching cases 0 to 6 below.
        public override int NodeInputCount => base.NodeInputCount + 7;

        // Base inputs are looked up first, then Arg0 to Arg6 by the remaining index.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // An index beyond the seven slots is reduced by seven and null is returned. An
                    // index of 10 at the switch leaves 3.
                    index -= 7;
                    break;
            }
            return null;
        }

        public override string NodeName { get { return "Method Proxy"; } }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            // Arg6 is created last, after the base members and the six shared argument references.
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                // Arg6 sits at index 11 (6 + 5), the last valid index for this class.
                case 11: return Arg6;
                // Indices below 0 or above 11 throw.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

    /// <summary>
    /// Eight-argument _0035 variant in which T1, T3, T6 and T7 are unmanaged. Its lifecycle and
    /// indexing match the smaller variants.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.GameProxy)]
    public class SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Arg7 is a value output because T7 is unmanaged. The eight argument fields map one to one
        // onto input slots 0 to 7.
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> casted)
                TypedNodeInstance = casted;
            else
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight argument inputs are added to the base count, which must equal the eight cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // An index past Arg7 is reduced by eight and null is returned. For example, 9
                    // at the switch leaves 1.
                    index -= 8;
                    break;
            }
            return null;
        }

        public override string NodeName { get { return "Method Proxy"; } }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
        }

        // Five base members plus eight arguments give valid indices 0 to 12.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                // Arg7 sits at index 12 (7 + 5). Any larger index throws below.
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new SyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Six-argument proxy from the _0036 family, in which the first argument T0 is unmanaged
    /// instead of the second. T3 is also unmanaged, as in the _0035 classes.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.GameProxy)]
    public class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
        where T0 : unmanaged
        where T3 : unmanaged
    {
        // Arg0 is a value output and Arg1 an object output, the reverse of the _0035 six-argument
        // class. Arg3 stays a value output.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5>()) as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> casted)
                TypedNodeInstance = casted;
            else
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six argument inputs are added to the base count, matching cases 0 to 5.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // An index past the six slots is reduced by six and null is returned. For
                    // example, 7 at the switch leaves 1.
                    index -= 6;
                    break;
            }
            return null;
        }

        public override string NodeName { get { return "Method Proxy"; } }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        }

        // Same layout as the other classes: base members at 0 to 4, then Arg0 to Arg5 at 5 to 10,
        // and anything else throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5> __New()
        {
            return new SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5>();
        }
    }

    /// <summary>
    /// Seven-argument _0036 variant with unmanaged T0, T3 and T6. It is otherwise identical in
    /// lifecycle to the other proxies here.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.GameProxy)]
    public class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
        where T0 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Arg6 is a value output because T6 is unmanaged, mirroring the seven-argument _0035
        // class.
        public SyncRef<INodeValueOutput<T6>> Arg6;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>()) as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> casted)
                TypedNodeInstance = casted;
            else
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven argument inputs are added to the base count, matching cases 0 to 6 in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // An index past Arg6 is reduced by seven and null is returned. For example, 12
                    // at the switch leaves 5.
                    index -= 7;
                    break;
            }
            return null;
        }

        public override string NodeName { get { return "Method Proxy"; } }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory for this seven-argument _0036 proxy, returning a new component.
        public static SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
