/*
 * Defines five proxy classes that each pair a data-model object with a runtime ProtoFlux node of
 * the same name from the global FrooxEngine.ProtoFlux.CoreNodes namespace, for Func signatures of
 * five to eight arguments plus a result. Each proxy holds one typed reference to its runtime node:
 * Instantiate creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance
 * drops it. Arguments are sync references to other nodes' outputs. Those whose type parameter is
 * constrained to unmanaged link to value outputs, the rest to object outputs, and the single
 * Result is an object output. Input, output and sync-member lookups put the base class's slots
 * first, then the arguments in order, then the result, so the declared counts, the switch cases
 * and InitializeSyncMembers must stay aligned.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using System;
using SkyFrost.Base;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for an eight-argument function whose arguments 3, 5, 6 and 7 are unmanaged value types
    /// and whose arguments 0, 1, 2 and 4 are unconstrained. The field types below follow that
    /// split, so changing a constraint means changing the matching SyncRef field and its
    /// InitializeSyncMembers line too.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Ref3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // Each ArgN holds a link to another node's output that feeds argument N. T0 has no
        // constraint, so it links through the object-output interface.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        // T3 is constrained to unmanaged, so this argument links to a value output instead.
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        // Single output carrying the function's return value; it is an object output because
        // TResult has no constraint.
        public NodeObjectOutput<TResult> Result;
        // Qualified with global:: because this class shares its simple name with the runtime node
        // type while sitting in a namespace that itself begins with FrooxEngine. Without the
        // prefix the name would resolve to this proxy class.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Typed handle to the runtime node. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance. NodeInstance
        // exposes the same object as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node once per association; the guard forces ClearInstance before a
        // second call. The as cast yields null when N is not a type the node converts to, while
        // the created node stays stored.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            // Attaches an existing node instead of creating one, and overwrites any node already
            // held, unlike Instantiate. A node of any other type, including this node with
            // different type arguments, is rejected with ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Eight argument inputs on top of the base class's inputs; this must match the eight cases
        // in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        // One extra output, Result.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Resolves a flat input index. The base class checks its own inputs first; when it returns
        // null, the switch reads index as counting from Arg0. Example: an index of 3 here returns
        // Arg3. An index of 10 falls to default, leaves 2 in index and returns null, so the caller
        // sees how far past this class's inputs the request went.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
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
                default: index -= 8; return null;
            }
        }
        // Same scheme for outputs. After the base outputs, relative index 0 is Result; any other
        // index is reduced by one and yields null, so relative 2 leaves 1.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            else if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        // Display name shared by all five proxies here, whatever their signature.
        public override string NodeName => "Function Proxy";

        // Builds the argument references and the result output after the base members. These
        // fields stay null until this runs, so the lookups above depend on it having been called.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Ordered member table. Indexes 0 to 4 are the base members persistent, updateOrder,
        // EnabledField, Next and Method; 5 to 12 map Arg0 to Arg7; 13 is Result. Index 14 or any
        // negative index throws ArgumentOutOfRangeException. Reordering cases changes which member
        // each index addresses.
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

        // Static factory that returns a new proxy through the parameterless constructor.
        public static SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
    /// <summary>
    /// Five-argument proxy: T0, T1 and T2 are unmanaged and link to value outputs, while T3 and T4
    /// link as objects. This class and the next three share the name SyncObjectFunctionProxy_0018
    /// and are told apart only by their number of type parameters.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Ref3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
    {
        // Value-output link for argument 0; Arg1 and Arg2 follow the same pattern.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        // T3 and T4 are unconstrained, so they link through object outputs.
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public NodeObjectOutput<TResult> Result;
        // Points at the five-argument runtime node; the count of type arguments picks which form
        // of the shared name is meant.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Same once-only rule as the other proxies: call ClearInstance before instantiating again.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts only the runtime node with exactly these six type arguments.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Five argument inputs, matching cases 0 to 4 below.
        public override int NodeInputCount => base.NodeInputCount + 5;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Example: relative index 4 returns Arg4, while relative index 7 becomes 2 and yields
        // null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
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
                default: index -= 5; return null;
            }
        }
        // Result is relative output 0; nothing else is resolved at this level.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            else if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Creation order mirrors the field declarations; Arg3 and Arg4 use object-output
        // references.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Arguments occupy member indexes 5 to 9 and Result is 10; 11 and beyond throw.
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

        // Factory for the five-argument form.
        public static SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> __New() => new SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>();
    }
    /// <summary>
    /// Six-argument form: the same layout as the five-argument class plus Arg5, which is unmanaged
    /// and so links to a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Ref3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        // The argument added over the five-argument form.
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Throws InvalidOperationException if a node is already held.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // A node with the right name but a different arity, such as the five-argument runtime
        // type, fails the pattern match and throws.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Six inputs, covered by cases 0 to 5.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Relative index 5 returns Arg5, while 6 becomes 0 and yields null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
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
                default: index -= 6; return null;
            }
        }
        // Relative 0 is Result; relative 1 becomes 0 and returns null.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            else if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Arg5 is created as a value-output reference to match its field type.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Members 5 to 10 are Arg0 to Arg5 and Result is 11; any larger index throws.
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

        // Factory for the six-argument form.
        public static SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>();
    }
    /// <summary>
    /// Seven-argument form: the unmanaged T0, T1, T2, T5 and T6 link to value outputs, and T3 and
    /// T4 link to object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Ref3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        // Arg6 is the addition over the six-argument form.
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Seven inputs, covered by cases 0 to 6.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Example: relative 6 gives Arg6, while relative 9 becomes 2 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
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
                default: index -= 7; return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            else if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Creates the seven argument references and the result in declaration order.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Result sits at 12 here, one past Arg6 at 11.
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

        // Factory for the seven-argument form.
        public static SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
    /// <summary>
    /// Eight-argument form of the shared name. It differs from SyncObjectFunctionProxy_0017 above
    /// only in which arguments are unmanaged: here T0, T1, T2, T5, T6 and T7, there T3, T5, T6 and
    /// T7.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Ref3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Arg7 is the last value-output argument.
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Throws InvalidOperationException on a second call while a node is held.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Eight inputs, covered by cases 0 to 7.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Relative 7 returns Arg7, while relative 8 becomes 0 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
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
                default: index -= 8; return null;
            }
        }
        // Relative 0 is Result; relative 3 becomes 2 and returns null.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
            {
                return output;
            }
            else if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Base members are initialized first, then the eight arguments and Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Same table layout as the eight-argument 0017 proxy: Arg0 to Arg7 at 5 to 12 and Result
        // at 13.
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

        // Factory for the eight-argument form.
        public static SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
