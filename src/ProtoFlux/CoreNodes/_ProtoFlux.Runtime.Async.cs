/*
 * Wraps runtime async-method proxy nodes in data-model components. Each component holds eight
 * argument references for a delegate that takes eight parameters and returns a Task. The five
 * classes differ only in which type parameters are constrained to unmanaged: those arguments
 * reference value outputs, and the rest reference object outputs. A component either creates its
 * runtime node through Instantiate or adopts one through AssociateInstanceInternal, keeps it in
 * TypedNodeInstance, and drops it in ClearInstance. Inputs are resolved by asking the base class
 * first and then mapping the remaining index onto the eight arguments. GetSyncMember exposes a
 * fixed numbering of five inherited members followed by the arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// In this variant T0, T2 and T3 are unmanaged, so Arg0, Arg2 and Arg3 point at value outputs
    /// and the other five point at object outputs. The same eight type arguments are passed on to
    /// the runtime class of the same name in FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.General)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
    {
        /// <summary>
        /// The argument slots follow delegate parameter order. Each slot's output interface mirrors
        /// its parameter's constraint: unmanaged parameters get INodeValueOutput and the others get
        /// INodeObjectOutput.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// This names the runtime node class this component pairs with, not the component itself,
        /// even though both share the name.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7>);
        /// <summary>
        /// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; null means
        /// no runtime node is bound. NodeInstance returns the same object through the untyped INode
        /// interface.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Only one runtime node may be created per binding, so a second call throws until
            // ClearInstance resets the field.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7>();
            // The node is stored before the cast below, so it stays bound even when the caller's
            // requested type does not fit.
            TypedNodeInstance = node;
            // The as cast gives null rather than throwing when N is not compatible with this node
            // class.
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The as cast accepts this exact generic class or a subclass. Unlike Instantiate, this
            // method replaces an already bound node without checking.
            var typed = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed != null)
            {
                TypedNodeInstance = typed;
                return;
            }

            // A mismatched node, including null, leaves the current binding untouched and throws.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            // Only the reference is dropped; afterwards Instantiate may be called again.
            TypedNodeInstance = null;
        }

        /// <summary>
        /// This adds exactly one input per Arg field, and the eight must stay equal to the cases
        /// handled in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class is consulted first with the same ref index. Only when it returns null
            // is the index, as it stands after that call, read as a position among Arg0 to Arg7.
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                    // A position past the eight arguments is shifted down by eight, so the ref
                    // parameter then counts beyond this node's inputs. For example, a remaining 10
                    // becomes 2 and null is returned.
                    index -= 8;
                    return null;
            }
        }

        /// <summary>
        /// All five variants in this namespace share this display name.
        /// </summary>
        public override string NodeName => "Async Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base initialization runs before the eight argument references are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        /// <summary>
        /// Indexes 0 to 4 return members inherited from the base class, and 5 to 12 return Arg0 to
        /// Arg7, so a slot's index is its argument number plus five; for example, 9 returns Arg4.
        /// Any other index, negatives included, throws. Inserting or reordering an Arg field shifts
        /// every later number.
        /// </summary>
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
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the component through its parameterless constructor; this method itself does not
        /// call Instantiate.
        /// </summary>
        public static AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Same layout as the class above, but only T2 and T3 are unmanaged. Here Arg0 and Arg1 are
    /// object-output references, while Arg2 and Arg3 remain value-output references.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.General)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T2 : unmanaged
        where T3 : unmanaged
    {
        /// <summary>
        /// Arg0 and Arg1 differ in type from the first class because T0 and T1 carry no unmanaged
        /// constraint here.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// The runtime counterpart receives the same eight type arguments in the same order.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // As in the other variants, a second call throws until ClearInstance runs.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Binding succeeds only for the runtime class named in NodeType; anything else reaches
            // the throw below.
            var typed = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed != null)
            {
                TypedNodeInstance = typed;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            // Clearing does not touch the Arg references, which stay set.
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The base count plus the eight argument slots.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // After the base lookup, the remaining index 0 through 7 maps straight onto Arg0
            // through Arg7.
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                    // For example, a remaining 8 becomes 0, so counting continues past this node's
                    // own inputs.
                    index -= 8;
                    return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Each SyncRef here must be created with the same interface type as its field
            // declaration, or the assignment does not compile.
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                // Method sits at 4 among the inherited members, so the arguments begin at 5 here
                // as in every variant.
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns a new component of this variant only.
        /// </summary>
        public static AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// In this variant T0, T1 and T3 are unmanaged, so only Arg2 among the first four arguments is
    /// an object-output reference.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.General)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        /// <summary>
        /// T2 has no unmanaged constraint in this class, hence the object-output interface for this
        /// slot.
        /// </summary>
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        /// <summary>
        /// The node type tracks this variant's own runtime class, not a shared base.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // This guard keeps one runtime node per component binding.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A node built for another variant fails this cast even when its type arguments match,
            // because the classes are distinct.
            var typed = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed != null)
            {
                TypedNodeInstance = typed;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight added inputs, matching the eight switch cases below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Only when the base class returns no input is the index read as an argument position.
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                    // For example, a remaining 12 becomes 4 and null is returned.
                    index -= 8;
                    return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // The argument references are created in declaration order after the base members.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        /// <summary>
        /// Index 7 returns Arg2 here, whose output interface differs from the first class's Arg2.
        /// </summary>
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
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// A static factory producing this variant through its parameterless constructor.
        /// </summary>
        public static AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Only T1 and T3 are unmanaged in this variant, so value-output references sit at Arg1 and
    /// Arg3 and object-output references fill the other six slots.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.General)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T1 : unmanaged
        where T3 : unmanaged
    {
        /// <summary>
        /// Arg0 and Arg2 take object outputs because T0 and T2 are unconstrained in this class.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Once a node is created, repeated calls throw until the binding is cleared.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Replaces any existing binding when the cast succeeds.
            var typed = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed != null)
            {
                TypedNodeInstance = typed;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// With no base inputs, positions 0 to 7 would address the arguments directly.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                    // For example, a remaining 9 becomes 1.
                    index -= 8;
                    return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // The interface types here mirror the field declarations above, one for one.
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        /// <summary>
        /// The numbering must agree with the base class's member order, since indexes 0 to 4 name
        /// inherited fields.
        /// </summary>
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
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Only T0 and T3 are unmanaged here, so Arg0 and Arg3 reference value outputs and the
    /// remaining six reference object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.General)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
        where T0 : unmanaged
        where T3 : unmanaged
    {
        /// <summary>
        /// T3 is unmanaged in all five variants, so Arg3 is a value-output reference in each of
        /// them.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Create-once rule again; call ClearInstance before creating a replacement node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A null or foreign node falls through to the ArgumentException below.
            var typed = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7>;
            if (typed != null)
            {
                TypedNodeInstance = typed;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The base count plus eight; the total includes whatever inputs the base class reports.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The ref index is shared with the base lookup, so its value after that call is what
            // the switch reads.
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                    // For example, a remaining 15 becomes 7 and null is returned.
                    index -= 8;
                    return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Arg4 through Arg7 use object outputs in every variant, because T4 to T7 never carry
            // an unmanaged constraint.
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        /// <summary>
        /// Index 12 is the last valid member; 13 and above throw ArgumentOutOfRangeException.
        /// </summary>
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
                case 12: return Arg7;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Creates this variant; it is the last of the five factories in this namespace.
        /// </summary>
        public static AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
