/*
 * Defines five data-model proxy components for function-proxy nodes. Each one pairs synchronized
 * references with a single generic node instance of the same class name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. The classes differ only in how many arguments they
 * take and which type parameters are unmanaged: unmanaged arguments are wired through value-output
 * references, the rest through object-output references, and the one result is always an object
 * output. Instantiate or AssociateInstanceInternal binds the node instance, ClearInstance releases
 * it, and Instantiate refuses to run while a node is still bound. Input and output lookups ask the
 * base class first, then map the leftover zero-based index onto the proxy's own arguments and
 * result, subtracting its own count on a miss so lookup can continue past it.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for the six-argument A node, where T0 and T2 are unmanaged. The base is closed over
    /// the Func delegate with the same six parameters and TResult, which keeps the proxy's inputs
    /// and the delegate's signature in step.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T0 : unmanaged
        where T2 : unmanaged
    {
        /// <summary>
        /// Arg0 points at a value output because T0 is constrained to unmanaged; Arg1 and Arg3 to
        /// Arg5 have no such constraint and use object outputs. Changing a constraint means
        /// changing the matching SyncRef type both here and in InitializeSyncMembers.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        /// <summary>
        /// Result is an object output whatever TResult is, since TResult has no unmanaged
        /// constraint; it is the only output this class adds on top of the base.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// The global:: prefix is required. Inside this namespace, FrooxEngine resolves to the
        /// nested FrooxEngine.FrooxEngine namespace, so an unqualified path would name this proxy
        /// class instead of the node class it stands for.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>);

        /// <summary>
        /// Holds the bound node. It is null until Instantiate or AssociateInstanceInternal sets it,
        /// and null again after ClearInstance; the private setter keeps outside code from changing
        /// it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Exposes the same instance through the untyped node interface, so it is null exactly when
        /// TypedNodeInstance is null.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates and binds a fresh node only when none is bound; calling it a second time without
        /// ClearInstance in between throws InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>();
            // The node is stored before the cast. If N cannot hold this node type, the caller gets
            // null while the proxy still keeps the new instance bound.
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// Binds an existing node instead of creating one. Unlike Instantiate, it does not check
        /// for an earlier binding, so a matching node replaces whatever was bound.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>;
            // A null node or a node of any other type makes the as-cast yield null, which leads to
            // ArgumentException and leaves any previous binding untouched.
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>));
        }

        /// <summary>
        /// Drops the binding, which is what allows Instantiate to run again. Only the reference is
        /// cleared here; nothing is done to the node object itself.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Adds the six argument inputs to the count the base reports. This number must stay equal
        /// to the number of mapped cases in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Lookup is chained: the base sees the index first, by reference. On a miss, the index is
        /// read relative to this class, with 0 to 5 mapping to Arg0 to Arg5.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
            }
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // For example, a leftover index of 4 returns Arg4, while a leftover 9 is reduced
                // to 3 and null is returned. That way, whoever called can keep searching with the
                // remainder.
                default:
                    index -= 6;
                    return null;
            }
        }

        /// <summary>
        /// Uses the same chaining for outputs. After the base misses, a leftover 0 is Result; any
        /// other value is decremented by one and null is returned, so a leftover 2 comes back as 1.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        /// <summary>
        /// Every proxy in this file shares this display name, so the arity and the A or B variant
        /// cannot be seen from the name alone.
        /// </summary>
        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Creates each argument reference and the result output after the base members are set up.
        /// The SyncRef type chosen for each parameter must match its field declaration.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Flat index over all sync members: 0 to 4 are the base members, 5 to 10 are Arg0 to Arg5,
        /// and 11 is Result. Any other index, including a negative one, throws
        /// ArgumentOutOfRangeException. Reordering the fields or the cases changes which member
        /// each index resolves to.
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
                case 11: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory with the same effect as the public parameterless constructor. The
        /// unqualified type name here resolves to this proxy class, not to the node class.
        /// </summary>
        public static SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant of the A proxy. It keeps the same layout and adds an unmanaged T6,
    /// wired as a value output, so the inputs grow to seven and the sync member table to thirteen
    /// entries.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        /// <summary>
        /// Arg6 joins Arg0 and Arg2 as a value-output input because T6 is constrained to unmanaged.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// Bound node of the seven-argument A type; it is cleared only by ClearInstance.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Follows the same single-binding rule as the six-argument proxy and throws while a node
        /// is still bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// A null node, or any node of another type (including the six- or eight-argument node),
        /// makes this throw ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven argument inputs, matching cases 0 to 6 in GetInputInternal below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
            }
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // A leftover index of 6 returns Arg6; a leftover 10 becomes 3 after seven is
                // subtracted, and null is returned.
                default:
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Result is the only output this class adds, at leftover index 0.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Arg6 is created as a value-output reference to match its field type.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Indices 5 to 11 are Arg0 to Arg6 and 12 is Result, so the valid range is 0 to 12.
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
                case 12: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory for the seven-argument A proxy.
        /// </summary>
        public static SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument A variant, where T0, T2, T6 and T7 are unmanaged. That gives four
    /// value-output inputs and four object-output inputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        /// <summary>
        /// Arg7 is the last input and, like Arg6, is a value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws if a node is already bound; otherwise it creates, stores and casts the new
        /// eight-argument node.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// Only a node with exactly these eight type arguments plus TResult passes the cast.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight inputs, so GetInputInternal subtracts eight on a miss.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
            }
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
                // A leftover index of 7 returns Arg7; a leftover 8, the first index past this
                // class, becomes 0.
                default:
                    index -= 8;
                    return null;
            }
        }

        /// <summary>
        /// A leftover index of 0 is Result; anything higher is reduced by one.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// All eight argument references are created here, with the value or object kind matching
        /// each field.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Valid indices run from 0 to 13, with Arg7 at 12 and Result at 13.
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
                case 13: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory for the eight-argument A proxy.
        /// </summary>
        public static SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// B variant of the six-argument proxy. Only T2 is unmanaged here, so compared with the A
    /// variant, Arg0 switches from a value output to an object output; everything else mirrors that
    /// class.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T2 : unmanaged
    {
        /// <summary>
        /// Arg0 is an object output in this variant, unlike in the A proxies, because T0 carries no
        /// unmanaged constraint.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// The node type is the B node with the same type arguments, so an A node never passes the
        /// type check in AssociateInstanceInternal.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws while a node is bound, so ClearInstance must come between two calls.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// A null node or a node of a different type throws ArgumentException without changing the
        /// current binding.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Six inputs, the same count as the six-argument A proxy, though the kinds of outputs they
        /// connect to differ.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
            }
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // A leftover index of 6 or more is reduced by six before null is returned.
                default:
                    index -= 6;
                    return null;
            }
        }

        /// <summary>
        /// A leftover index of 0 is Result; anything else is decremented by one and null is
        /// returned.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Arg0 must be created as an object-output reference here, to match its B-variant field
        /// type.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Same numbering as the six-argument A proxy: 5 to 10 are the arguments, 11 is Result, and
        /// anything else throws.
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
                case 11: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory for the six-argument B proxy.
        /// </summary>
        public static SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument B proxy. T2 and T6 are unmanaged, so Arg2 and Arg6 are value outputs and the
    /// other five arguments are object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T2 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        /// <summary>
        /// Arg6 is a value output because T6 is constrained to unmanaged.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Fails with InvalidOperationException if a node is already bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// Rejects null and any node other than the seven-argument B node with ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs, which must match cases 0 to 6 in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
            {
                return input;
            }
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // For example, a leftover 7 becomes 0 after seven is subtracted, and null is
                // returned.
                default:
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Only a leftover index of 0 yields Result.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Each reference is created with the same output kind as its field: object for Arg0, Arg1
        /// and Arg3 to Arg5, value for Arg2 and Arg6.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <summary>
        /// Valid indices run from 0 to 12, with Arg6 at 11 and Result at 12; anything outside that
        /// range throws.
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
                case 12: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory for the seven-argument B proxy.
        /// </summary>
        public static SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
