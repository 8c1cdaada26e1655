/*
 * Declares four data-model proxy components. Each one exposes an asynchronous function, typed as a
 * Func that returns Task<TResult>, as a ProtoFlux node with numbered argument inputs and one value
 * output for the result. Argument fields are SyncRef references to other nodes' outputs:
 * INodeValueOutput is used where the type parameter is constrained to unmanaged and
 * INodeObjectOutput where it is not. A proxy owns at most one node instance at a time; Instantiate
 * creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance releases it so
 * it can be created again. Inputs and outputs are found through a relative index that the base
 * class consumes first, and GetSyncMember lists the inherited members before the arguments and the
 * result.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0169
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for a seven-argument async function whose arguments 0, 4 and 6 are unmanaged values
    /// and whose arguments 1, 2, 3 and 5 are objects; TResult must be unmanaged because it is
    /// published through a NodeValueOutput.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedPair)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Each ArgN refers to the output of another node that supplies argument N; T0, T4 and T6
        /// use value outputs because they are unmanaged, and the others use object outputs.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>
        /// Single output slot for the function's TResult; like the argument fields it is only
        /// assigned in InitializeSyncMembers and stays null until that method has run.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        /// <summary>
        /// Names the node type of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
        /// namespace; that type differs from this class, which sits in
        /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, so the global:: qualifier is needed to
        /// reach it.
        /// </summary>
        public override System.Type NodeType { get {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
        }
        /// <summary>
        /// Node this proxy currently owns, or null; it can only be changed from inside this class,
        /// by Instantiate, AssociateInstanceInternal and ClearInstance.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        /// <summary>
        /// Untyped view of TypedNodeInstance for callers that only know INode; it is null whenever
        /// no node is held.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance { get
            {
                return TypedNodeInstance;
            }
        }
        /// <summary>
        /// Creates the node at most once per proxy: a second call without ClearInstance in between
        /// throws InvalidOperationException. The new node is stored before the cast, so if N is a
        /// type the node cannot be cast to, the method returns null but TypedNodeInstance is still
        /// set.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> res = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = res;
            return res as N;
        }
        /// <summary>
        /// Attaches a node built elsewhere. Unlike Instantiate it does not check for an existing
        /// instance and simply replaces it; a node of any other type throws ArgumentException and
        /// leaves TypedNodeInstance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }
        }
        /// <summary>
        /// Drops only the reference, which lets Instantiate run again; the node object itself is
        /// not touched here.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Seven own inputs, Arg0 to Arg6, counted after whatever the base class exposes; this
        /// number must agree with the cases handled in GetInputInternal.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 7;
            }
        }
        /// <summary>
        /// Result is the only output added on top of those of the base class.
        /// </summary>
        public override int NodeOutputCount { get
            {
                return base.NodeOutputCount + 1;
            }
        }
        /// <summary>
        /// Resolves a relative input index. The base class is asked first, and by the convention
        /// this method also follows, an index it does not claim comes back reduced by the number of
        /// inputs it owns. Here a remaining index of 0 to 6 maps to Arg0 to Arg6.
        /// </summary>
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
                    // A higher index is reduced by this proxy's seven inputs and null is returned,
                    // so a subclass can keep searching with what is left; for example, a remaining
                    // 9 is passed on as 2.
                    index -= 7;
                    return null;
            }
        }
        /// <summary>
        /// Same scheme for outputs: after the base class, index 0 is Result, and any other index is
        /// reduced by 1 before null is returned.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        /// <summary>
        /// Display name shared by all four proxies here, whatever their number of arguments.
        /// </summary>
        public override string NodeName { get {
            return "Async Function Proxy";
        }
        }
        public AsyncValueFunctionProxy_002E()
        {
        }

        /// <summary>
        /// The base class's members are set up first, and then every argument reference and the
        /// result output get a fresh instance; a field skipped here would still be null when
        /// GetSyncMember returns it.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Flat index over every sync member: 0 to 4 are the inherited persistent, updateOrder,
        /// EnabledField, Next and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result. Adding an
        /// argument shifts Result, so this table must follow the field list; any index outside 0 to
        /// 12 throws ArgumentOutOfRangeException.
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
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory that does the same as the parameterless constructor.
        /// </summary>
        public static AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    /// <summary>
    /// Eight-argument form of the first proxy. The extra Arg7 is a value input, so T7 is
    /// constrained to unmanaged like T0, T4 and T6.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedPair)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>
        /// Added last, after Arg6, so it takes input index 7 and sync member index 12.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType { get {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
        }
        /// <summary>
        /// Holds this proxy's node, or null when there is none; it is typed to the eight-argument
        /// node so that callers get the node without casting.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get
            {
                return TypedNodeInstance;
            }
        }
        /// <summary>
        /// Same rule as the first proxy: it throws if a node is already held, and otherwise stores
        /// the new node before casting it to N.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> res = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = res;
            return res as N;
        }
        /// <summary>
        /// Accepts only the eight-argument node type; a mismatch throws ArgumentException and
        /// leaves the current node in place.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }
        }
        /// <summary>
        /// Releases the reference so that a later Instantiate call does not throw.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Eight inputs after the base class's inputs, matching the eight cases in
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 8;
            }
        }
        public override int NodeOutputCount { get
            {
                return base.NodeOutputCount + 1;
            }
        }
        /// <summary>
        /// After the base class has had its turn, a remaining index of 0 to 7 selects Arg0 to Arg7.
        /// </summary>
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
                    // An unclaimed index loses this proxy's eight inputs; for example, a remaining
                    // 10 is passed on as 2.
                    index -= 8;
                    return null;
            }
        }
        /// <summary>
        /// Output 0 after the base class is Result; otherwise the index is reduced by 1 and null
        /// signals that it was not found here.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName { get {
            return "Async Function Proxy";
        }
        }
        public AsyncValueFunctionProxy_002E()
        {
        }

        /// <summary>
        /// Same initialization order as the first proxy, with Arg7 created between Arg6 and Result.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Same layout as the first proxy with Arg7 inserted at 12, which moves Result to 13; valid
        /// indices run from 0 to 13.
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
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory returning a new eight-argument proxy, the same as calling the
        /// parameterless constructor.
        /// </summary>
        public static AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Six-argument proxy in which only Arg4 is an unmanaged value input and Arg0 to Arg3 and Arg5
    /// are object inputs; TResult is still constrained to unmanaged because Result is a
    /// NodeValueOutput.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedPair)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T4 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Apart from Arg4, every argument here is an object reference, so T0 to T3 and T5 have no
        /// unmanaged constraint.
        /// </summary>
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType { get {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>);
        }
        }
        /// <summary>
        /// Holds the six-argument node created or attached for this proxy, or null.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get
            {
                return TypedNodeInstance;
            }
        }
        /// <summary>
        /// Throws if a node is already held; otherwise it creates one, records it and returns it
        /// cast to N, which is null if the cast does not apply.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> res = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = res;
            return res as N;
        }
        /// <summary>
        /// Rejects any node that is not the six-argument type with ArgumentException; a matching
        /// node replaces any current one.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>));
            }
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Six own inputs, Arg0 to Arg5, counted after the base class's inputs.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 6;
            }
        }
        public override int NodeOutputCount { get
            {
                return base.NodeOutputCount + 1;
            }
        }
        /// <summary>
        /// A remaining index of 0 to 5 selects Arg0 to Arg5 once the base class has declined it.
        /// </summary>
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
                    // An unclaimed index is reduced by six; for example, a remaining 6 is passed
                    // on as 0 to whatever class comes next.
                    index -= 6;
                    return null;
            }
        }
        /// <summary>
        /// Only one own output, so a remaining index of 0 is Result and anything else is reduced by
        /// 1.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName { get {
            return "Async Function Proxy";
        }
        }
        public AsyncValueFunctionProxy_002F()
        {
        }

        /// <summary>
        /// Creates the six argument references and the result output after the base class has
        /// initialized its own members.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        /// <summary>
        /// 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5 and 11 is Result; 12 and
        /// above throw ArgumentOutOfRangeException.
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
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory returning a new six-argument proxy.
        /// </summary>
        public static AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument form of the six-argument proxy with an extra unmanaged Arg6 value input; it
    /// matches the first proxy in arity but takes Arg0 as an object input rather than a value
    /// input.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedPair)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>
        /// The added value input; T6 therefore carries the unmanaged constraint alongside T4 and
        /// TResult.
        /// </summary>
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType { get {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
        }
        /// <summary>
        /// Holds the seven-argument node of this variant, or null when none is held.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get
            {
                return TypedNodeInstance;
            }
        }
        /// <summary>
        /// Allows one node per proxy until ClearInstance is called; the node is stored before being
        /// cast to N.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> res = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = res;
            return res as N;
        }
        /// <summary>
        /// Only this exact seven-argument node type is accepted; anything else throws
        /// ArgumentException and leaves TypedNodeInstance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Seven own inputs after the base class's inputs, as in the first proxy.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 7;
            }
        }
        public override int NodeOutputCount { get
            {
                return base.NodeOutputCount + 1;
            }
        }
        /// <summary>
        /// After the base class, a remaining index of 0 to 6 maps to Arg0 to Arg6.
        /// </summary>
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
                    // An unclaimed index is reduced by seven before returning null; for example, a
                    // remaining 8 is passed on as 1.
                    index -= 7;
                    return null;
            }
        }
        /// <summary>
        /// A remaining output index of 0 gives Result; any other index is reduced by 1.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName { get {
            return "Async Function Proxy";
        }
        }
        public AsyncValueFunctionProxy_002F()
        {
        }

        /// <summary>
        /// Base members first, then Arg0 to Arg6, then Result, so none of them is null once
        /// initialization has finished.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Same numbering as the first proxy: five inherited members, Arg0 to Arg6 at 5 to 11 and
        /// Result at 12; any other index throws.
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
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory returning a new seven-argument proxy of this variant.
        /// </summary>
        public static AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
