/*
 * Exposes four generic async function proxy node types to the data model, one wrapper class for
 * each matching node type in global::FrooxEngine.ProtoFlux.CoreNodes with the same name and type
 * arguments. Each wrapper holds one reference slot per function argument and one value output for
 * the awaited result. It creates or adopts exactly one runtime node instance. It numbers its
 * inputs, outputs and sync members after those of DataModelAsyncMethodProxy, so the base members
 * come first in every lookup. The four classes differ only in how many arguments they take and
 * which of them are unmanaged value types rather than object types.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Elements.Data;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps a seven-argument async function returning Task&lt;TResult&gt;; T0, T5 and TResult are
    /// constrained to unmanaged, and those are exactly the arguments wired as value outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")][GenericTypes(GenericTypesAttribute.Group.VALUE_TASK_ARGS)]
    public class AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Value-output reference, allowed here because T0 is unmanaged; Arg5 follows the same rule
        /// for T5.
        /// </summary>
        public SyncRef<INodeValueOutput<T0>> Arg0;
        /// <summary>
        /// Object-output reference, used for every argument type without the unmanaged constraint.
        /// </summary>
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// The single output of this wrapper; it is a value output, which the unmanaged constraint
        /// on TResult permits.
        /// </summary>
        public NodeValueOutput<TResult> Result;
        /// <summary>
        /// Reports the runtime node type this wrapper stands for, including the same generic
        /// arguments, so it can be checked against whatever is passed to AssociateInstanceInternal.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>);
        /// <summary>
        /// Holds the one node instance tied to this wrapper; NodeInstance exposes it untyped, and
        /// it stays null until Instantiate or AssociateInstanceInternal sets it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Creates the runtime node and records it before returning it, so a wrapper owns at most
        /// one instance at a time.
        /// </summary>
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between fails here instead of silently
            // replacing the tracked node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance;
            TypedNodeInstance = typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
            // The node is already stored even when N is not compatible, in which case the caller
            // receives null from the as cast.
            return typedInstance as N;
        }
        /// <summary>
        /// Adopts an existing node instead of creating one; any node that is not this exact generic
        /// node type, or derived from it, is rejected with an ArgumentException and leaves
        /// TypedNodeInstance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString() + "");
        }
        /// <summary>
        /// Drops the reference to the node, which is what allows Instantiate to succeed again
        /// afterwards.
        /// </summary>
        public override void ClearInstance() => TypedNodeInstance = null;
        /// <summary>
        /// Adds the seven Arg slots to the base count; this number must stay equal to the cases
        /// handled in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <summary>
        /// Lets the base resolve its own inputs first; after a null from the base, the code treats
        /// index as counting from this class's first argument. For example, index 3 then returns
        /// Arg3.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                // Out of range for this class: index 9 becomes 2 and null is returned, leaving the
                // rest of the index for any caller that keeps counting past these inputs.
                default: index -= 7; return null;
            }
        }
        /// <summary>
        /// Same chaining as the inputs, with Result as the only output of this class at local index
        /// 0.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            if (index == 0) return Result;
            // Any index past Result is shifted by one and reported as not found.
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        /// <summary>
        /// The base members are set up before the argument slots, so every Arg field and Result is
        /// null until this method has run.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Fixed numbering of every sync member: the five base members take 0 to 4, the arguments
        /// follow in order, and Result comes last at 12. Inserting a member would shift all later
        /// indices, and any index outside 0 to 12 throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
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
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Static factory that only builds a fresh wrapper; no node instance exists until
        /// Instantiate or AssociateInstanceInternal is called on it.
        /// </summary>
        public static AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
    /// <summary>
    /// Eight-argument variant in which T1, T5 and T7 are unmanaged; Arg1, Arg5 and Arg7 are
    /// therefore the value-output slots, and all the others take object outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")][GenericTypes(GenericTypesAttribute.Group.VALUE_TASK_ARGS)]
    public class AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        /// <summary>
        /// Value output because T1 carries the unmanaged constraint, unlike T0 in this class.
        /// </summary>
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// Eighth argument slot; T7 is unmanaged, so it is a value output.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Same single-instance rule as the first class: a second call fails until
            // ClearInstance runs.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance;
            TypedNodeInstance = typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            return typedInstance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString() + "");
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        /// <summary>
        /// Eight argument inputs here, matching cases 0 to 7 below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                // Past the last argument, index 10 becomes 2 and null is returned.
                default: index -= 8; return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            // Result is again the only output and sits at local index 0.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        protected override void InitializeSyncMembers()
        {
            // Initialises the eight argument references and Result, in the same order that
            // GetSyncMember numbers them.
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
        /// With eight arguments, Result moves to index 13, and anything from 14 upward throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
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
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Returns a new, empty wrapper of this eight-argument type.
        /// </summary>
        public static AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
    /// <summary>
    /// Shares its simple name with the first class but takes nine type arguments, which C# treats
    /// as a separate type. Here T0, T5, T7 and TResult are unmanaged, so Arg0, Arg5 and Arg7 are
    /// value outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")][GenericTypes(GenericTypesAttribute.Group.VALUE_TASK_ARGS)]
    public class AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        /// <summary>
        /// Value output for T7, added on top of the seven-argument layout of the first class.
        /// </summary>
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Refuses a second instance until ClearInstance has cleared TypedNodeInstance.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance;
            TypedNodeInstance = typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            return typedInstance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // Only the nine-type-argument node type is accepted; the seven-argument node with the
            // same simple name fails this check.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString() + "");
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        /// <summary>
        /// Reports eight argument inputs in addition to the base inputs.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                // An index beyond Arg7 is reduced by eight, so 8 becomes 0 for whatever is counted
                // next.
                default: index -= 8; return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            // Result stays at local output index 0, as in every class here.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        protected override void InitializeSyncMembers()
        {
            // Order of creation mirrors the sync member numbering, with Arg0 first and Result
            // last.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Base members take 0 to 4, Arg0 to Arg7 take 5 to 12, and Result takes 13.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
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
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Factory for the nine-type-argument wrapper; the returned object has no node instance
        /// yet.
        /// </summary>
        public static AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
    /// <summary>
    /// Seven-argument variant in which only T5 and TResult are unmanaged, so Arg5 is the sole
    /// value-output argument.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")][GenericTypes(GenericTypesAttribute.Group.VALUE_TASK_ARGS)]
    public class AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T5 : unmanaged where TResult : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        /// <summary>
        /// The only value-output argument in this class, allowed because T5 is unmanaged.
        /// </summary>
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public NodeValueOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Same guard against replacing an instance that is already held.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance;
            TypedNodeInstance = typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
            return typedInstance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString() + "");
        }
        public override void ClearInstance() => TypedNodeInstance = null;
        /// <summary>
        /// Seven argument inputs, matching cases 0 to 6 in GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                // Out-of-range indices drop by seven: index 7 becomes 0 and null is returned.
                default: index -= 7; return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            // Index 0 after the base outputs is Result; anything higher is shifted and reported
            // missing.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }
        /// <summary>
        /// Same numbering as the first class: Result is at 12, and indices above that throw.
        /// </summary>
        public override ISyncMember GetSyncMember(int index) => index switch
        {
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
            _ => throw new ArgumentOutOfRangeException()
        };
        /// <summary>
        /// Creates a fresh wrapper with no node instance attached.
        /// </summary>
        public static AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
