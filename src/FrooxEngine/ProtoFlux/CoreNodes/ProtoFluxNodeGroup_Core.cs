/*
 * Defines four engine-side proxy components for async function proxy nodes of different arity.
 * Each proxy pairs with the runtime node of the same simple name and type-parameter count in
 * FrooxEngine.ProtoFlux.CoreNodes. Each proxy holds one synced reference per parameter of its Func
 * delegate: a value output when that type parameter is unmanaged, an object output otherwise. It
 * also holds one object output for the awaited TResult. Instantiate or AssociateInstanceInternal
 * binds the runtime node into TypedNodeInstance, and ClearInstance drops it so a new one can be
 * made. Input and output lookups let the base class claim its indices first and then map the rest
 * onto this class's arguments or Result, while GetSyncMember fixes the positional order of every
 * synced member.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument proxy. Arg0, Arg3, Arg5, Arg6 and Arg7 take value outputs because T0, T3, T5,
    /// T6 and T7 are constrained to unmanaged; Arg1, Arg2 and Arg4 take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // Argument slots follow the Func parameter order, so Arg0 feeds T0, Arg1 feeds T1 and so
        // on; each slot refers to another node's output rather than holding a value.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Carries the awaited TResult; TResult has no unmanaged constraint, so it is an object
        // output.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // The global:: prefix is required here because, inside this namespace,
        // FrooxEngine.ProtoFlux would resolve to FrooxEngine.FrooxEngine.ProtoFlux, and the bare
        // class name would mean this proxy, not the runtime node.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Null until Instantiate or AssociateInstanceInternal runs, and null again after
        // ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates and binds exactly one runtime node; a second call without an intervening
        // ClearInstance throws InvalidOperationException.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            // Bound before the cast, so the node stays attached even when the caller gets null
            // back.
            TypedNodeInstance = instance;
            // The as cast yields null instead of throwing when the new node cannot be viewed as N.
            return instance as N;
        }

        // Binds an existing runtime node, replacing any earlier one without the check Instantiate
        // makes. A null node or a node of any other type, including this class with other type
        // arguments, fails the type test and throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Dropping the reference is what lets Instantiate run again.
        public override void ClearInstance() => TypedNodeInstance = null;

        // Eight argument inputs on top of the base ones; this number must match the cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base claims its own inputs first. The switch then reads index as counting from Arg0,
        // which relies on the base call shifting the index past the base inputs the same way this
        // method shifts past its own.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                    // For example, an index of 10 after the base shift lies past Arg7, becomes 2
                    // and yields null, so the caller can keep resolving from the adjusted value.
                    index -= 8;
                    return null;
            }
        }

        // Same scheme as inputs: after the base outputs, position 0 is Result, and anything higher
        // is shifted down by one and returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Base members are created first, then the arguments in slot order and Result last,
        // matching the order GetSyncMember reports.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices are positional: 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7 and
        // 13 is Result, so inserting or reordering a member shifts every later index. Anything
        // outside 0 to 13 throws ArgumentOutOfRangeException.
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

        // Static factory for the proxy itself; the unqualified name here resolves to this class,
        // not to the runtime node Instantiate creates.
        public static AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Five-argument proxy where only T3 is unmanaged, so Arg3 alone takes a value output. The two
    /// classes below reuse this name with six and seven arguments, which C# permits because each
    /// has a different type-parameter count.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T3 : unmanaged
    {
        // Slots match the Func parameters T0 to T4 in order.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // Object output for the awaited TResult.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Three runtime classes share this name, so the number of type arguments decides which one
        // is meant.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws if a runtime node is already bound; otherwise the new node is stored before the
        // as cast, which may yield null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // A runtime node of the six- or seven-argument class fails this test and throws, despite
        // sharing the class name.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>));
        }

        // Releases the node so Instantiate may be called again.
        public override void ClearInstance() => TypedNodeInstance = null;

        // Five argument inputs on top of the base ones, matching the five cases below.
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Base inputs resolve first; the switch then sees an index that starts at Arg0.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                    // For example, 7 after the base shift lies past Arg4, becomes 2 and returns
                    // null for the caller to keep resolving.
                    index -= 5;
                    return null;
            }
        }

        // After the base outputs, 0 maps to Result; larger indices drop by one and return null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Creation order mirrors GetSyncMember: inherited members, then Arg0 to Arg4, then Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // 0 to 4 are inherited, 5 to 9 are Arg0 to Arg4 and 10 is Result; any other index throws,
        // and reordering shifts every later position.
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
                case 10: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Returns a new proxy, not a runtime node.
        public static AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
        }
    }

    /// <summary>
    /// Six-argument proxy: Arg3 and Arg5 take value outputs because T3 and T5 are unmanaged, and
    /// the other four take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // The value-output slot for the unmanaged T5, the extra parameter compared with the
        // five-argument class.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // Object output for the awaited TResult.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Picks the six-type-argument runtime class among those sharing this name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Only one runtime node may be bound at a time; the as cast may hand back null while the
        // node stays stored.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Accepts only the runtime node with exactly these six arguments and TResult; null or any
        // other node throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>));
        }

        // Clearing permits a later Instantiate.
        public override void ClearInstance() => TypedNodeInstance = null;

        // Six argument inputs beyond the base count; keep this in step with the switch below.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base resolves its inputs first, leaving an index relative to Arg0 for the switch.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                default:
                    // For example, 8 after the base shift is past Arg5, becomes 2 and returns
                    // null.
                    index -= 6;
                    return null;
            }
        }

        // Result sits at position 0 after the base outputs; other indices drop by one and return
        // null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Creation order follows GetSyncMember: inherited members, Arg0 to Arg5, then Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // 5 to 10 are Arg0 to Arg5 and 11 is Result; indices outside 0 to 11 throw
        // ArgumentOutOfRangeException.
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

        // Factory for this proxy class, separate from the runtime node made by Instantiate.
        public static AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }

    /// <summary>
    /// Seven-argument proxy: Arg3, Arg5 and Arg6 take value outputs for the unmanaged T3, T5 and
    /// T6; Arg0, Arg1, Arg2 and Arg4 take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // The value-output slot for the unmanaged T6, the one parameter this class adds over the
        // six-argument class.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Object output for the awaited TResult.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Refers to the seven-type-argument runtime class with this name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // A second call while a node is bound throws; otherwise the node is stored first and then
        // cast with as.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Only the matching seven-argument runtime node is accepted; any other node, or null,
        // throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        // After this, Instantiate may create a fresh node.
        public override void ClearInstance() => TypedNodeInstance = null;

        // Seven argument inputs added to the base count, matching the seven cases below.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Inputs the base does not claim reach the switch with an index relative to Arg0.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                default:
                    // For example, 9 after the base shift is past Arg6, becomes 2 and returns
                    // null.
                    index -= 7;
                    return null;
            }
        }

        // After the base outputs, 0 is Result; higher indices drop by one and return null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Creation order follows GetSyncMember: inherited members, Arg0 to Arg6, then Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // 5 to 11 are Arg0 to Arg6 and 12 is Result; indices outside 0 to 12 throw, and any
        // reordering moves every later position.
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

        // Creates the proxy itself rather than its runtime node.
        public static AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
