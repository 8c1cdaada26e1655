/*
 * Declares four scene-side wrapper components, each paired with a runtime async function-proxy
 * node of matching generic shape. Each wrapper exposes one synced reference per function argument
 * as a node input and one value output for the awaited result. It holds at most one typed runtime
 * node, created by Instantiate or adopted by AssociateInstanceInternal and dropped by
 * ClearInstance. Input, output and sync-member lookups ask the base class first and then map the
 * remaining index onto the wrapper's own members. InitializeSyncMembers creates those members, so
 * it must run before any lookup reads them.
 */
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps an eight-argument async function returning Task&lt;TResult&gt;. Arguments whose type
    /// parameter is unmanaged (T1 and T7) take value outputs; the others take object outputs. The
    /// result is also a value, matching the unmanaged constraint on TResult.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.ValueObject)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0 , T1 , T2 , T3 , T4 , T5 , T6 , T7 , Task<TResult>>> where T1 : unmanaged where T7 : unmanaged where TResult : unmanaged { 
        // Each ArgN field references the output of another node that supplies argument N of the
        // proxied function; an unset reference means no source is connected.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        // Typed as a value output rather than an object output because T1 is constrained to
        // unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Single output that carries the function's awaited result, exposed at local output index
        // 0.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Names the runtime node class in global::FrooxEngine.ProtoFlux.CoreNodes, not this
        // wrapper, which only shares its simple name from a different namespace.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance; NodeInstance reads through to this value.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates and records a fresh runtime node, but only when none is held; a second call
        // without ClearInstance throws InvalidOperationException rather than replacing the
        // existing node.
        public override N Instantiate<N>() {
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Adopts an existing runtime node instead of creating one and, unlike Instantiate,
        // overwrites any node already held. A null or differently typed node fails the pattern
        // match and raises ArgumentException, leaving the previous instance untouched.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
        }
        // Forgets the held node, which is the step that lets Instantiate run again on this
        // wrapper.
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // The eight argument inputs are appended after the inputs the base class reports.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Resolves a flat input index. The base gets the first chance; when it returns null, index
        // is treated as relative to this class's inputs.
        protected override ISyncRef GetInputInternal(ref int index) {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) {
                return baseInput;
            }
            // The switch relies on the base call having already subtracted its own input count
            // from index when it returns null; otherwise these cases would shadow base inputs.
            switch (index) {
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
                    // Rebases an out-of-range index past this class's eight inputs so a caller can
                    // keep counting. For example, a local index of 10 becomes 2 and null is
                    // returned.
                    index -= 8;
                    return null;
            }
        }
        // Same scheme as GetInputInternal with a single local output. Local index 0 is Result;
        // anything larger is reduced by one and reported as not found.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) {
                return baseOutput;
            }
            if (index == 0) {
                return Result;
            }
            // For example, local index 3 leaves here as 2, meaning two positions past this class's
            // outputs.
            index -= 1;
            return null;
        }
        // All four wrappers report the same display name; they are told apart by their generic
        // arguments, not by this string.
        public override string NodeName => "Async Function Proxy";
        // The base members are created first. The fields below are then allocated once each, in
        // the same order as their sync-member indices.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Maps a flat sync-member index to a member. This class adds nine members after the five
        // inherited ones, so valid indices run from 0 to 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0 through 4 are members declared by the base classes (persistent,
                // updateOrder, EnabledField, Next, Method). This class's own members start at 5.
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
                // Any index below 0 or above 13 throws instead of returning null, unlike the input
                // and output lookups.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new wrapper with no runtime node attached; Instantiate or
        // AssociateInstanceInternal must follow before NodeInstance is non-null.
        public static AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() {
            return new AsyncValueFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        }
    }
    /// <summary>
    /// Wraps a seven-argument async function. Only T0 is unmanaged, so Arg0 is the one value-typed
    /// argument input, and Arg1 to Arg6 take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.ValueObject)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0 , T1 , T2 , T3 , T4 , T5 , T6 , Task<TResult>>> where T0 : unmanaged where TResult : unmanaged { 
        // A value output because T0 is the unmanaged argument; T1 to T6 carry no constraint and
        // use object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Value output for the awaited TResult, at local output index 0.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws if a node is already held; otherwise records the new node before returning it
        // cast to N.
        public override N Instantiate<N>() {
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Overwrites any held node; a null or mismatched node throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Seven argument inputs follow the base inputs, one fewer than the eight-argument
        // variants.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Falls through to the local switch only when the base lookup returns null, with index
        // already relative to this class.
        protected override ISyncRef GetInputInternal(ref int index) {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) {
                return baseInput;
            }
            switch (index) {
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
                    // Rebases past seven inputs. For example, local index 7 becomes 0, meaning the
                    // next position after this class's last input.
                    index -= 7;
                    return null;
            }
        }
        // Local output 0 is Result; larger indices are reduced by one and reported as not found.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) {
                return baseOutput;
            }
            if (index == 0) {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        // Base members first, then seven argument references and the result output, matching the
        // sync-member order.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // With seven arguments, this class adds eight members after the five inherited ones, so
        // the valid range is 0 to 12.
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
                // Result sits at index 12 here, not 13, because there is one fewer argument before
                // it.
                case 12:
                    return Result;
                // Indices outside 0 to 12 throw ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Returns an unattached wrapper of the seven-argument shape.
        public static AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> __New() {
            return new AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>();
        }
    }
    /// <summary>
    /// Shares its name with the class above but takes nine type parameters, so C# treats it as a
    /// separate type. It wraps an eight-argument function with value inputs for T0 and T7.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.ValueObject)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0 , T1 , T2 , T3 , T4 , T5 , T6 , T7 , Task<TResult>>> where T0 : unmanaged where T7 : unmanaged where TResult : unmanaged { 
        // Unmanaged T0 takes a value output, like Arg7 below; T1 to T6 take object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Value output because T7 is constrained to unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Refuses to run twice without ClearInstance; the created node is kept in
        // TypedNodeInstance.
        public override N Instantiate<N>() {
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Accepts only the nine-parameter runtime node, so a node of the seven-argument type with
        // the same name is rejected with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Eight argument inputs are appended after the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index) {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) {
                return baseInput;
            }
            // index is relative to this class's inputs once the base has declined the lookup.
            switch (index) {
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
                    // For example, local index 8 becomes 0 and null is returned, so the caller
                    // learns the index is just past these inputs.
                    index -= 8;
                    return null;
            }
        }
        // Local output 0 maps to Result; other indices drop by one and yield null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) {
                return baseOutput;
            }
            if (index == 0) {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        // Base members first, then eight argument references and the result output, in sync-member
        // order.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Fourteen members in total: five inherited, eight arguments and the result, at indices 0
        // to 13.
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
                // Result comes last, at index 13.
                case 13:
                    return Result;
                // Throws for any index outside 0 to 13.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Returns an unattached wrapper of the nine-parameter shape.
        public static AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() {
            return new AsyncValueFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        }
    }
    /// <summary>
    /// Wraps a seven-argument async function whose arguments are all unconstrained, so every
    /// argument input takes an object output. Only TResult is unmanaged and carried as a value.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.ValueObject)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncValueFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0 , T1 , T2 , T3 , T4 , T5 , T6 , Task<TResult>>> where TResult : unmanaged { 
        // Object output, as for every argument of this class, since none of T0 to T6 is
        // constrained.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // The only value-typed member of this class, holding the awaited TResult at local output
        // index 0.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates the node only when none is held; otherwise throws InvalidOperationException.
        public override N Instantiate<N>() {
            if (TypedNodeInstance != null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Replaces any held node with the given one; a null or mismatched node throws
        // ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Seven argument inputs are added on top of the base count.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Base inputs are resolved first; the switch then handles local indices 0 to 6.
        protected override ISyncRef GetInputInternal(ref int index) {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) {
                return baseInput;
            }
            switch (index) {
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
                    // Rebases past seven inputs. For example, local index 9 becomes 2 and null is
                    // returned.
                    index -= 7;
                    return null;
            }
        }
        // Local index 0 yields Result; any other index is reduced by one and reported as not
        // found.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) {
                return baseOutput;
            }
            if (index == 0) {
                return Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        // Base members first, then the seven object-typed argument references and the result
        // output.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        // Thirteen members: five inherited, seven arguments and the result, at indices 0 to 12.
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
                // Result closes the list at index 12.
                case 12:
                    return Result;
                // Throws for any index outside 0 to 12.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Returns an unattached wrapper for the all-object-argument shape.
        public static AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> __New() {
            return new AsyncValueFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>();
        }
    }
}
