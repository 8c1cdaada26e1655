/*
 * Four proxy components each pair a synchronized data model with the runtime ProtoFlux node of the
 * same class name in FrooxEngine.ProtoFlux.CoreNodes, describing a function delegate of seven or
 * eight arguments that returns an unmanaged result. Every class holds at most one typed runtime
 * node, created by Instantiate or bound by AssociateInstanceInternal, and dropped again by
 * ClearInstance. Arguments arrive through SyncRef fields that point at other nodes' outputs:
 * parameters constrained to unmanaged use value outputs and the rest use object outputs. The _005C
 * and _005D families differ only in whether the first argument is a value or an object. Input,
 * output and sync-member lookups place the base class's entries ahead of this class's own, so
 * indices stay consistent through the hierarchy.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Data;
using Elements.Assets;
using Elements.Core;

#pragma warning disable CS0109

#nullable disable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant: T0, T1 and T5 are unmanaged, so Arg0, Arg1 and Arg5 link to value
    /// outputs, while Arg2, Arg3, Arg4 and Arg6 link to object outputs; the result is a value
    /// output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// The global:: prefix is required because, inside
        /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare FrooxEngine.ProtoFlux... would
        /// resolve against the nearer FrooxEngine.FrooxEngine namespace, and the unqualified class
        /// name would mean this proxy rather than the runtime node.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// Null until Instantiate or AssociateInstanceInternal runs, and null again after
        /// ClearInstance; only members of this class assign it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates the runtime node at most once per proxy; a second call without ClearInstance in
        /// between throws. Because the result is cast with as, requesting an N the node does not
        /// derive from returns null while the instance stays stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        /// <summary>
        /// Binds an existing runtime node instead of creating one; an instance of any other type
        /// throws ArgumentException and leaves TypedNodeInstance untouched.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        /// <summary>
        /// Resetting to null is what lets Instantiate succeed again afterwards.
        /// </summary>
        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Connections in delegate parameter order; each holds a reference to another node's
        /// output, not a value of its own.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;

        /// <summary>
        /// The only output, carrying the function's return value.
        /// </summary>
        public NodeValueOutput<TResult> Result;

        /// <summary>
        /// Must equal the number of local cases in GetInputInternal, or indices past the last
        /// argument would be misread.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The base class is asked first with the same ref index; only when it returns null is
        /// index treated as local to this class.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if (__result is not null) return __result;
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
                    // An index past Arg6 is lowered by 7 before returning null, so a deriving
                    // class can read what remains as its own local index; for example local 9
                    // leaves as 2.
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Same scheme with a single output: local 0 is Result, and any other local index leaves
        /// lowered by one, so 3 becomes 2.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if (__result is not null) return __result;
            if (index == 0)
            {
                return Result;
            }

            index -= 1;
            return null;
        }

        /// <summary>
        /// Every proxy in this file shows this same display name regardless of arity.
        /// </summary>
        public override string NodeName => "Function Proxy";

        /// <summary>
        /// The body is empty; the argument and result members are created in InitializeSyncMembers.
        /// </summary>
        public SyncValueFunctionProxy_005C()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Base members are created first, since GetSyncMember also returns the inherited
            // persistent, updateOrder, EnabledField, Next and Method.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Fixed slot order: 0 to 4 are the inherited members, 5 to 11 are Arg0 to Arg6 and 12 is
        /// Result; any other index throws. Reordering cases changes which member each slot number
        /// means.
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
        /// Static factory for a fresh proxy; it creates no runtime node, which still needs
        /// Instantiate.
        /// </summary>
        public static SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() { return new SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>(); }
    }
    /// <summary>
    /// Eight-argument form of the class above; the extra T7 is unmanaged, so Arg7 links to a value
    /// output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Names the eight-parameter runtime node; the nine-parameter generic arity keeps it
        /// distinct from the seven-argument class of the same name.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws if a node is already held, whether it came from Instantiate or
            // AssociateInstanceInternal.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The type test includes T7, so a seven-argument runtime node is rejected here.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// Added after Arg6, so it occupies local input 7 and sync slot 12.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public NodeValueOutput<TResult> Result;

        /// <summary>
        /// Eight local inputs, matching cases 0 to 7 below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if (__result is not null) return __result;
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
                    // Local indices from 8 upward leave lowered by 8; for example 10 becomes 2.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if (__result is not null) return __result;
            // Result stays at local output 0 even though the argument count grew.
            if (index == 0)
            {
                return Result;
            }

            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_005C()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Arg7 must be created alongside the others because GetSyncMember hands it out at slot
            // 12.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Slots 0 to 4 inherited, 5 to 12 are Arg0 to Arg7, 13 is Result; indices outside 0 to 13
        /// throw.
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
        /// Returns the eight-argument proxy, not its runtime node.
        /// </summary>
        public static SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new SyncValueFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
    }
    /// <summary>
    /// Same layout as the first seven-argument class except that T0 carries no unmanaged
    /// constraint, so Arg0 links to an object output rather than a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Points at the _005D runtime node, whose first parameter is likewise an object type.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A proxy owns one runtime node; ClearInstance must run before it can create another.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // A _005C node with identical type arguments still fails this test, since it is a
            // different class.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Object connection because T0 may be any type here; Arg1 and Arg5 remain value
        /// connections for their unmanaged parameters.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public NodeValueOutput<TResult> Result;

        /// <summary>
        /// Seven inputs again; only the kind of Arg0 differs, not the count.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if (__result is not null) return __result;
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
                    // Lowered by the seven local inputs, so local 8 leaves as 1.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var __result = base.GetOutputInternal(ref index);
            if (__result is not null) return __result;
            if (index == 0)
            {
                return Result;
            }

            // Any local output index other than 0 is passed on lowered by one.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_005D()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // The SyncRef element type here must agree with the field declaration above, object
            // output for T0.
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Same slot layout as the first class: 5 to 11 are the arguments and 12 is Result.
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
        /// Creates the data-model proxy only.
        /// </summary>
        public static SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() { return new SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>(); }
    }
    /// <summary>
    /// Eight-argument _005D form: T0 stays unconstrained for an object Arg0, while T7 is unmanaged
    /// so Arg7 is a value connection.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Nine type arguments, matching the eight-parameter delegate plus its result.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Guard against replacing a node that is still associated.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Only the exact runtime type with all nine type arguments, or one derived from it, is
            // accepted.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        /// <summary>
        /// Argument kinds in order: object, value, object, object, object, value, object, value.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public NodeValueOutput<TResult> Result;

        /// <summary>
        /// Eight local inputs; GetInputInternal lists exactly these in cases 0 to 7.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var __result = base.GetInputInternal(ref index);
            if (__result is not null) return __result;
            // Reached only when the base class returned null for this index.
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
                    // Local indices from 8 upward leave lowered by 8 for any deriving class; for
                    // example 8 becomes 0.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            // The base is consulted first, so its outputs come before Result.
            var __result = base.GetOutputInternal(ref index);
            if (__result is not null) return __result;
            if (index == 0)
            {
                return Result;
            }

            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_005D()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Base members first, then the eight argument references and the result output, in
            // declaration order.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        /// <summary>
        /// Slots 0 to 4 inherited, 5 to 12 are Arg0 to Arg7, 13 is Result; any other index throws
        /// ArgumentOutOfRangeException.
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
        /// Static factory for the eight-argument _005D proxy; no runtime node exists until
        /// Instantiate runs.
        /// </summary>
        public static SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new SyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
    }
}
