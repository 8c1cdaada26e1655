/*
 * Declares four data-model wrappers that each present an asynchronous function as a ProtoFlux
 * node; the functions take five, six, seven or eight arguments and return a Task of an unmanaged
 * result. Each wrapper holds one reference per argument to another node's output and one Result
 * value output. It creates or binds a single runtime node of the type NodeType names and keeps it
 * in TypedNodeInstance until ClearInstance. Inputs and outputs are looked up by index: the base
 * class is asked first, and only when it returns nothing is the index it leaves matched against
 * the wrapper's own members. GetSyncMember gives every synchronized member a fixed position, with
 * the base's five members first, then the arguments in order, then Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.FrooxEngine.ProtoFlux;
#pragma warning disable CS0169
#pragma warning disable CS0168
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    /// <summary>
    /// Wrapper for a function of eight arguments. Only T1, T3, T5, T6, T7 and TResult must be
    /// unmanaged, so those arguments are wired as value outputs while T0, T2 and T4 are wired as
    /// object outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
        // Each argument field is a synchronized reference to another node's output rather than a
        // stored value. It uses INodeObjectOutput when its type parameter is unconstrained and
        // INodeValueOutput when that parameter is unmanaged, so changing a constraint means
        // changing the matching field type, its initializer and its slot together.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // The single output of the node. It is a value output because TResult is constrained to
        // unmanaged in all four wrappers.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Names the runtime node class of the same name in FrooxEngine.ProtoFlux.CoreNodes, not
        // this wrapper, which lives in the longer FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
        // namespace.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Holds the one runtime node tied to this wrapper, or null when none has been created or
        // bound. NodeInstance exposes the same object through the untyped INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Creates the runtime node only if none is held, so a second call throws until
        // ClearInstance resets the slot. Because of the as cast, the new node is still stored even
        // when N is incompatible, and the caller then receives null.
        public override N Instantiate<N>() {
            if(TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Binds a node made elsewhere and replaces any node already held, without the check
        // Instantiate makes. A null node fails the pattern test, so it throws ArgumentException
        // just as a node of another type does.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        // Forgets the runtime node so that Instantiate or AssociateInstanceInternal can tie a new
        // one to this wrapper.
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // The eight inputs are Arg0 to Arg7 and the one output is Result. They are counted on top
        // of the base's totals, in the same order that the lookups below use.
        public override int NodeInputCount => base.NodeInputCount+8;
        public override int NodeOutputCount => base.NodeOutputCount+1;
        // The base gets the first look at the index. If it returns nothing, the index it leaves is
        // read as a position among Arg0 to Arg7; for example, 3 yields Arg3.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            if(base.GetInputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Arg0;
            case 1:return Arg1;
            case 2:return Arg2;
            case 3:return Arg3;
            case 4:return Arg4;
            case 5:return Arg5;
            case 6:return Arg6;
            case 7:return Arg7;
            default:
                // An index of 10 comes out here as 2 and the method returns null. A caller further
                // down the chain can then go on searching its own inputs from 2.
                index -= 8;
                return null;
            }
        }
        // Same chain as for inputs, with a single slot. Index 0 after the base is Result, and an
        // index of 4 leaves as 3 with null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if(base.GetOutputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Result;
            default:
                index -= 1;
                return null;
            }
        }
        public override string NodeName => "Async Function Proxy";
        // The base members are set up first, then one new reference per argument and the result
        // output. No field is assigned anywhere else in this class, so each stays null until this
        // has run.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Fixed map from member position to member. Positions 0 to 4 are the base's persistent,
        // updateOrder, EnabledField, Next and Method, Argn sits at n + 5, and Result comes right
        // after Arg7 at 13. Any other index, 14 or −1 for example, throws
        // ArgumentOutOfRangeException, and reordering these arms changes which member each
        // position means.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)=> index switch{
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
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
        13 => Result,
        _=>throw new System.ArgumentOutOfRangeException()
        };
        // Returns a fresh wrapper of this type, not a runtime node. The node is made later through
        // Instantiate.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Wrapper for a function of five arguments. Only T0, T3 and TResult must be unmanaged, so Arg0
    /// and Arg3 are value outputs and Arg1, Arg2 and Arg4 are object outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged {
        // Same wiring rule as in the eight-argument wrapper: unmanaged type parameters get value
        // outputs, and the other parameters get object outputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>);
        // Same single-node slot as in the other wrappers. It is typed to the five-argument runtime
        // node, so AssociateInstanceInternal rejects a six- or seven-argument node even though
        // those classes share the _0016 name.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        public override N Instantiate<N>() {
            if(TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> typedNode) {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Five inputs, Arg0 to Arg4, are added after the base's inputs, and one output, Result, is
        // added after the base's outputs.
        public override int NodeInputCount => base.NodeInputCount+5;
        public override int NodeOutputCount => base.NodeOutputCount+1;
        // An index of 4 left by the base returns Arg4. Anything higher drops to the default
        // branch.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            if(base.GetInputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Arg0;
            case 1:return Arg1;
            case 2:return Arg2;
            case 3:return Arg3;
            case 4:return Arg4;
            default:
                // An index of 7 goes on as 2 with null.
                index -= 5;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if(base.GetOutputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Result;
            default:
                index -= 1;
                return null;
            }
        }
        public override string NodeName => "Async Function Proxy";
        // The base is initialized before the five argument references and the result output are
        // created.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Positions 0 to 4 belong to the base, Arg0 to Arg4 take 5 to 9, and Result takes 10.
        // Index 11 already throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)=> index switch{
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Result,
        _=>throw new System.ArgumentOutOfRangeException()
        };
        // Builds the five-argument wrapper. The other _0016 wrappers are told apart only by their
        // number of type parameters, and C# treats a different generic arity as a different type.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> __New() {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>();
        }
    }
    /// <summary>
    /// Wrapper for a function of six arguments. It keeps the first five arguments' wiring from the
    /// five-argument form and adds Arg5, a value output because T5 must be unmanaged.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // The sixth argument is a value output because T5 carries the unmanaged constraint.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>);
        // Typed to the six-argument runtime node. The type checks in AssociateInstanceInternal
        // depend on all seven type arguments matching.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Same one-node rule as the other wrappers: a second call throws until ClearInstance has
        // run.
        public override N Instantiate<N>() {
            if(TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> typedNode) {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Six inputs and one output are added to the base counts. This total must stay equal to
        // the number of cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount+6;
        public override int NodeOutputCount => base.NodeOutputCount+1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            if(base.GetInputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Arg0;
            case 1:return Arg1;
            case 2:return Arg2;
            case 3:return Arg3;
            case 4:return Arg4;
            case 5:return Arg5;
            default:
                // An index of 8 goes on as 2 with null.
                index -= 6;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if(base.GetOutputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Result;
            default:
                index -= 1;
                return null;
            }
        }
        public override string NodeName => "Async Function Proxy";
        // The base is initialized first, and then the six argument references and Result are
        // created in order.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Arg0 to Arg5 occupy positions 5 to 10, and Result moves to 11. Index 12 throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)=> index switch{
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        11 => Result,
        _=>throw new System.ArgumentOutOfRangeException()
        };
        // Returns an empty six-argument wrapper whose node slot is still null.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> __New() {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Wrapper for a function of seven arguments. It extends the six-argument form with Arg6, which
    /// is a value output because T6 is constrained to unmanaged.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // The seventh argument reference is initialized with the other argument references in
        // InitializeSyncMembers and sits at position 11 in GetSyncMember.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>);
        // Typed to the seven-argument runtime node. A node of any other arity fails the checks
        // below.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        public override N Instantiate<N>() {
            if(TypedNodeInstance is not null)
                throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Binds an existing seven-argument node. Null or a different type throws
        // ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Seven inputs and one output are added to the base counts.
        public override int NodeInputCount => base.NodeInputCount+7;
        public override int NodeOutputCount => base.NodeOutputCount+1;
        // Cases 0 to 6 map to Arg0 to Arg6 once the base has declined the index.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            if(base.GetInputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Arg0;
            case 1:return Arg1;
            case 2:return Arg2;
            case 3:return Arg3;
            case 4:return Arg4;
            case 5:return Arg5;
            case 6:return Arg6;
            default:
                // An index of 9 goes on as 2 with null.
                index -= 7;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if(base.GetOutputInternal(ref index) is { } baseSyncRef) {
                return baseSyncRef;
            }
            switch(index) {
            case 0:return Result;
            default:
                index -= 1;
                return null;
            }
        }
        public override string NodeName => "Async Function Proxy";
        // The base is initialized before the seven argument references and Result are created.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Arg0 to Arg6 take positions 5 to 11, and Result takes 12. In every wrapper, Result's
        // position equals five plus the number of arguments.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)=> index switch{
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        11 => Arg6,
        12 => Result,
        _=>throw new System.ArgumentOutOfRangeException()
        };
        // Returns a fresh seven-argument wrapper. The runtime node is not created until
        // Instantiate is called on it.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
#pragma warning restore CS0169
#pragma warning restore CS0168
