/*
 * Defines four data-model node classes, each wrapping a same-named runtime node from
 * FrooxEngine.ProtoFlux.CoreNodes. Each wrapped delegate takes eight arguments and returns
 * Task<TResult>. The classes differ only in which argument slots link to value outputs, for type
 * parameters constrained to unmanaged, and which link to object outputs. In each class,
 * InitializeSyncMembers creates the fields. Instantiate or AssociateInstanceInternal binds one
 * typed runtime node, which ClearInstance releases. The input, output and sync-member lookups map
 * flat indices onto the inherited slots first and this class's own slots after them.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Elements.Data;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using Awwdio;
using SharpPipe;
using SkyFrost.Base.Models;
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.CommonAvatar;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven object arguments come first, then one unmanaged value argument. The unmanaged
    /// constraint on T7 lets Arg7 reference an INodeValueOutput, while the unconstrained T0 to T6
    /// use INodeObjectOutput.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    public class AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T7 : unmanaged
    {
        // Link to another node's object output that supplies the first delegate argument; Arg1 to
        // Arg6 follow the same pattern for T1 to T6.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        // The only value-output link in this class, allowed because T7 is unmanaged.
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // Output slot exposing the TResult of the delegate's task; it is the only output this
        // class adds, at local output index 0.
        public NodeObjectOutput<TResult> Result;

        // Names the runtime type this wrapper stands for. It must match the class Instantiate
        // constructs and AssociateInstanceInternal accepts, or the wrapper and its node disagree.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // The bound runtime node, or null when none is bound; within this class only Instantiate,
        // AssociateInstanceInternal and ClearInstance assign it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
		// Builds at most one node per binding, so a second call without ClearInstance throws. The
		// result is cast with as, so asking for an N the node does not derive from returns null
		// while the node stays stored.
		public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Binds a node created elsewhere. Any other type, including null, fails the pattern match
        // and throws ArgumentException before assignment, so the previous binding survives.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            }
        }
        // Releases the binding so Instantiate may run again; nothing is done to the released node
        // object.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Appends eight argument inputs to whatever the base reports: with a base count of B, they
        // occupy flat indices B to B+7.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // The base class resolves the low indices first; once it returns null, the index is read
        // as local to this class. For example, local 3 returns Arg3, while local 10 returns null
        // and leaves index at 2, so an outer caller can keep counting past these eight slots.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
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
                    index -= 8;
                    return null;
            }
        }
        // Same scheme as the inputs with a single local slot: local 0 yields Result, while local 1
        // returns null and leaves index at 0.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        // All four classes share this display name, so it does not show which argument layout a
        // node uses.
        public override string NodeName => "Async Function Proxy";
        // Calls the base first so the inherited members that GetSyncMember returns exist, then
        // allocates each argument link and the result. The interface kind of each SyncRef must
        // match the field's declared type.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Fixed numbering of all 14 sync members: 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7
        // in order, and 13 is Result. Any other index, including a negative one, throws. Adding or
        // moving a member means renumbering this switch.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory that calls the parameterless constructor and returns the new wrapper.
        public static AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

    /// <summary>
    /// Mirror of the previous layout: T0 to T6 must be unmanaged so Arg0 to Arg6 take value
    /// outputs, and the unconstrained T7 makes Arg7 an object input.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    public class AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Value-output link for the first argument; the next six fields do the same for T1 to T6.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // The only object-output link here, because T7 carries no unmanaged constraint.
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // Result output, the single slot GetOutputInternal returns at local index 0.
        public NodeObjectOutput<TResult> Result;

        // Must stay in step with the type constructed in Instantiate and tested in
        // AssociateInstanceInternal.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
		// Follows the single-binding rule of the other classes: it throws while a node is bound,
		// otherwise stores the new node before returning it cast to N.
		public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Rejects any node that is not this exact generic runtime type, leaving TypedNodeInstance
        // untouched on failure.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            }
        }
        // After this, NodeInstance reports null until a node is bound again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Eight inputs and one output on top of the base counts, the same totals as the sibling
        // classes.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Local indices 0 to 6 reach value-output links and local 7 reaches the object link. The
        // subtraction by 8 matches NodeInputCount, so counts and lookups stay aligned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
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
                    index -= 8;
                    return null;
            }
        }
        // Local 0 yields Result; any higher local index returns null after subtracting this
        // class's one output.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        // Each allocation's interface kind follows the constraints: value outputs for T0 to T6 and
        // an object output for T7.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Same 14-entry numbering as the other classes; only the kinds of the links at 5 to 12
        // differ.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Factory returning a new wrapper of this argument layout.
        public static AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

    /// <summary>
    /// Object arguments sit at both ends: T0 and T7 are unconstrained and use object outputs, while
    /// T1 to T6 are unmanaged and use value outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    public class AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Object-output link for the first argument, since T0 has no unmanaged constraint.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        // Value-output link for the second argument; Arg2 to Arg6 follow the same pattern for T2
        // to T6.
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Object-output link for the last argument, matching the unconstrained T7.
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public NodeObjectOutput<TResult> Result;

        // Keep identical to the generic type used in Instantiate and AssociateInstanceInternal.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
		// Throws while a node is still bound. Otherwise it creates the runtime node, stores it,
		// then returns it through an as-cast that may yield null for an unrelated N.
		public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // A mismatched or null node throws ArgumentException; a matching node replaces any earlier
        // binding without further checks.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            }
        }
        // Clearing allows a later Instantiate to succeed.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Base inputs come first, then these eight; a change here must match the switch in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // After the base claims its slots, local 0 and 7 return the object links and 1 to 6 the
        // value links. Past 7, the index drops by 8 and null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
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
                    index -= 8;
                    return null;
            }
        }
        // One local output: index 0 gives Result, and anything higher is reduced by one and
        // returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Async Function Proxy";
        // Base members first, then links whose interface kind matches each type parameter's
        // constraint.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Indices 5 and 12 return the object links and 6 to 11 the value links; outside 0 to 13
        // the call throws.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Factory for this layout, equivalent to calling the constructor directly.
        public static AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

    /// <summary>
    /// T1 and T7 are the unconstrained parameters, so Arg1 and Arg7 use object outputs; T0 and T2
    /// to T6 are unmanaged and use value outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    public class AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        // Value-output link for the first argument, allowed because T0 is unmanaged.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        // Object-output link for the second argument, the one unconstrained slot before the last.
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Object-output link for the last argument; T7 is unconstrained.
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public NodeObjectOutput<TResult> Result;

        // Must name the same runtime class as the construction and type test below.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
		// A repeat call without ClearInstance throws InvalidOperationException instead of
		// replacing the bound node.
		public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Accepts only this exact runtime type; null or any other node throws.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            }
        }
        // Resets the binding to null, letting Instantiate build a fresh node.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Eight argument inputs and one result output added to the inherited counts.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Local 0 and 2 to 6 return value links, while 1 and 7 return object links. Local 8 or
        // more returns null with the index reduced by 8 for an outer caller.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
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
                    index -= 8;
                    return null;
            }
        }
        // Local 0 is Result; otherwise the index is reduced by one and null is returned.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        // Same label as the sibling classes.
        public override string NodeName => "Async Function Proxy";
        // Runs the base first, then allocates links whose interface kinds follow the mixed layout
        // of this class.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Fixed 14-entry numbering shared with the sibling classes; the link at 6 is an object
        // link and the one at 12 is an object link too.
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
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Factory returning a new wrapper for this argument layout.
        public static AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_0082<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
