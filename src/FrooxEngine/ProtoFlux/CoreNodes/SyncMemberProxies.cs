/*
 * Defines five generic data-model proxies, each standing for one runtime function-proxy node with
 * a fixed arity and argument layout, built on DataModelMethodProxy with a Func delegate whose type
 * arguments match the class's own, in order, with TResult last. Each proxy holds one SyncRef input
 * per argument, pointing at a value output when the type parameter is unmanaged and at an object
 * output otherwise, plus one object output named Result. A proxy either creates its runtime node
 * once through Instantiate or binds an existing one through AssociateInstanceInternal, and keeps
 * it in TypedNodeInstance until ClearInstance. Input, output and sync-member lookups all put the
 * base class's slots first and this class's slots after them, so the index arithmetic in each
 * override must stay in step with the field order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument proxy in which T1 and T4 are unconstrained and the other six parameters are
    /// unmanaged. The where clauses decide which argument fields take value outputs and which take
    /// object outputs, so changing a constraint means changing the matching field declaration and
    /// its initialization too.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// T0 is unmanaged, so this input links to a value output; every ArgN mirrors its type
        /// parameter's constraint in the same way.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        /// <summary>
        /// T1 has no unmanaged constraint, so its source must be an object output instead.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        /// <summary>
        /// The single output is an object output whatever TResult is, since TResult carries no
        /// constraint.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Names the runtime node class this proxy builds, with identical type arguments; it lives
        /// in FrooxEngine.ProtoFlux.CoreNodes, not in this class's own doubled namespace.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        /// <summary>
        /// Holds the runtime node bound to this proxy and is null while none is bound. Only
        /// Instantiate, AssociateInstanceInternal and ClearInstance change it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates the runtime node for this proxy. It can succeed only while nothing is bound, so
        /// a second call before ClearInstance throws.
        /// </summary>
        public override N Instantiate<N>()
        {
            // Guards the single-binding rule; a node bound through AssociateInstanceInternal also
            // blocks this path.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNodeInstance;
            // The node is stored before the cast, so TypedNodeInstance is set even when the as
            // cast yields null because N is not a type the node can be.
            return typedNodeInstance as N;
        }

        /// <summary>
        /// Binds an existing runtime node instead of creating one.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            // A null node, or a node of any other closed type, for example one with a different
            // TResult, fails the as cast. It then reaches the throw below and leaves the previous
            // binding untouched.
            if (typedNodeInstance != null)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        /// <summary>
        /// Only drops the reference, which lets Instantiate or AssociateInstanceInternal bind a
        /// node again.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The eight inputs Arg0 to Arg7 follow whatever inputs the base declares; this count must
        /// match the cases in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        /// <summary>
        /// One local output, Result, after the base outputs.
        /// </summary>
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Looks up an input by a flat index shared with the base class. On a miss, each level
        /// subtracts its own slot count so the caller sees the remainder; this method does the same
        /// with eight.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base gets the first chance, and a non-null answer ends the search before the
            // local switch runs.
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // Example: if index is 3 here, Arg3 is returned; if it is 10, no case matches and the
            // default branch turns it into 2 for whatever continues the search.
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

        /// <summary>
        /// Uses the same chaining as GetInputInternal but with a single local output.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            // Index 0, once past the base outputs, is Result.
            if (index == 0)
            {
                return Result;
            }
            // Any other index drops by one (4 becomes 3, for example) and null tells the caller
            // this class had no match.
            index--;
            return null;
        }

        /// <summary>
        /// Every proxy in this file returns this same display name, so only the class and its type
        /// arguments tell the variants apart.
        /// </summary>
        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        /// <summary>
        /// Nothing is set up here; the sync fields are assigned in InitializeSyncMembers instead.
        /// </summary>
        public SyncObjectFunctionProxy_0012()
        {
        }

        /// <summary>
        /// Until this runs, the argument fields and Result are null, and GetSyncMember would hand
        /// out null for indexes 5 to 13.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            // The base call comes first so the inherited members are set up before the fields
            // below.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Maps a flat member index to a field. Indexes 0 to 4 are the inherited persistent,
        /// updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; 13 is Result. The
        /// index of ArgN is therefore N plus 5.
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
                case 13:
                    return Result;
                // Any index outside 0 to 13, such as 14 or -1, throws ArgumentOutOfRangeException
                // without a message.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory for a new proxy of this class, not a runtime node; the runtime node comes
        /// only from Instantiate or AssociateInstanceInternal.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Five-argument proxy in which T0, T1 and T4 are unconstrained and T2 and T3 are unmanaged.
    /// Its type arguments map one-to-one onto the Func delegate given to the base class, with
    /// TResult last.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>> where T2 : unmanaged where T3 : unmanaged
    {
        /// <summary>
        /// T0 has no unmanaged constraint here, so unlike Arg0 of the first class this input takes
        /// an object output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        /// <summary>
        /// The first value-output input in this class, matching the unmanaged constraint on T2.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Targets the five-argument runtime node. Its generic name is shared with the sibling
        /// proxies below, which differ only in type-parameter count.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Refuses to build a second node while one is bound; ClearInstance must run first.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = typedNodeInstance;
            return typedNodeInstance as N;
        }

        /// <summary>
        /// Accepts only a runtime node of exactly this closed generic type; anything else, null
        /// included, ends in ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>;
            if (typedNodeInstance != null)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Five local inputs, matching the five cases (0 to 4) in GetInputInternal below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Example: an index of 4 after the base returns Arg4, while 7 misses and leaves as 2 after
        /// the default subtracts five.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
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

        /// <summary>
        /// Result is the only local output: index 0 after the base returns it, and any other index
        /// is decremented and answered with null.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0013()
        {
        }

        /// <summary>
        /// Builds the five inputs and Result after the base members; the output kind each SyncRef
        /// names must agree with its field declaration.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Inherited members take 0 to 4, Arg0 to Arg4 take 5 to 9 and Result takes 10; index 11
        /// and above throw.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Makes a fresh five-argument proxy; its runtime node is created separately.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
        }
    }
    /// <summary>
    /// Six-argument variant of the class above, with the same first five parameter kinds plus an
    /// unmanaged T5, which adds the value-output input Arg5.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        /// <summary>
        /// The extra input of this variant; T5 is unmanaged, so it links to a value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Must name the six-argument runtime type with the same type arguments in the same order.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Same single-instance rule as above: TypedNodeInstance must be null, or
        /// InvalidOperationException is thrown.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = typedNodeInstance;
            return typedNodeInstance as N;
        }

        /// <summary>
        /// Binding a runtime node of the five- or seven-argument type fails the cast here and
        /// throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>;
            if (typedNodeInstance != null)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Six local inputs follow the base inputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Example: after the base lookup, index 5 returns Arg5, and index 6 is the first miss,
        /// leaving as 0 for the next lookup.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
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

        /// <summary>
        /// Index 0 past the base yields Result; any other index is lowered by one and null is
        /// returned.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0013()
        {
        }

        /// <summary>
        /// Arg5 is created here alongside the five inputs shared with the smaller variant, then
        /// Result last.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Result sits at 11, one past Arg5 at 10, so each added argument pushes Result up by one
        /// slot; 12 and above throw.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Creates a new six-argument proxy with no runtime node bound.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument variant with the same layout as the six-argument class, plus an unmanaged T6
    /// read through a value output.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        /// <summary>
        /// The extra input of this variant; like the other unmanaged parameters, it links to a
        /// value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Points at the seven-argument runtime node; its type arguments must stay in the class's
        /// order.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws if any node is already bound, whether it came from here or from
        /// AssociateInstanceInternal.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = typedNodeInstance;
            return typedNodeInstance as N;
        }

        /// <summary>
        /// Only the seven-argument runtime type passes the cast; anything else throws and leaves
        /// TypedNodeInstance as it was.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>;
            if (typedNodeInstance != null)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs; the switch below has seven cases and subtracts seven on a miss.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Worked case: an index of 6 after the base yields Arg6, while 9 misses and becomes 2.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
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

        /// <summary>
        /// The single local output is reached at index 0 once the base outputs are skipped.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0013()
        {
        }

        /// <summary>
        /// Fills Arg0 to Arg6 and Result after the base members; GetSyncMember returns null for
        /// them until then.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Indexes 0 to 4 are inherited, Arg0 to Arg6 sit at 5 to 11 and Result at 12; 13 and above
        /// throw.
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
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Creates a new seven-argument proxy; a runtime node is attached later by Instantiate or
        /// AssociateInstanceInternal.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    /// <summary>
    /// Eight-argument variant of this family, where T0, T1 and T4 use object outputs and T2, T3 and
    /// T5 to T7 use value outputs. It differs from the eight-argument class at the top only in Arg0
    /// taking an object output.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Object output for the unconstrained T0, where the eight-argument class at the top uses a
        /// value output.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        /// <summary>
        /// Arg7 is the highest argument index any proxy in this file has.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// Names this family's eight-argument runtime node, which has a different generic name from
        /// the top class's runtime node.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// The same single-binding guard as the other variants: a bound node means
        /// InvalidOperationException.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNodeInstance;
            return typedNodeInstance as N;
        }

        /// <summary>
        /// A node of the top class's runtime type has a different generic definition, so it fails
        /// the cast here and throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (typedNodeInstance != null)
            {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight local inputs, the same count as the top class.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Example: 7 after the base yields Arg7, while 12 misses and leaves as 4.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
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

        /// <summary>
        /// Result is returned for index 0; other indexes are decremented and null is returned.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Function Proxy";
            }
        }

        public SyncObjectFunctionProxy_0013()
        {
        }

        /// <summary>
        /// Initializes the eight inputs and then Result in declaration order; GetSyncMember returns
        /// null for any of them until this has run.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Same table as the top class: inherited members at 0 to 4, Arg0 to Arg7 at 5 to 12 and
        /// Result at 13.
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
                case 13:
                    return Result;
                // Indexes below 0 or above 13 throw ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Factory for a fresh eight-argument proxy of this family, with no runtime node bound yet.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
