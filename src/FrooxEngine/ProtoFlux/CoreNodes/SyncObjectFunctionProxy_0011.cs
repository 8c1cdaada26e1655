/*
 * Declares synced data-model proxies for ProtoFlux function nodes with five, six, seven or eight
 * arguments and one object result. Each class keeps its bound runtime node in TypedNodeInstance.
 * Instantiate creates that node only when none is bound, AssociateInstanceInternal binds one built
 * elsewhere, and ClearInstance unbinds it. Each argument is a reference to another node's output:
 * type parameters constrained to unmanaged use value outputs, and the others use object outputs.
 * Input and output lookups ask the base class first and then resolve the leftover index against
 * the class's own slots, while GetSyncMember numbers the five inherited members ahead of the
 * arguments and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Variants;
using ProtoFlux.Runtimes.Execution;
using CoreNodes = ProtoFlux.Nodes.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Five-argument form in which arguments 0 and 4 are unconstrained object inputs and arguments
    /// 1–3 are unmanaged value inputs. TResult has no constraint and goes out through an object
    /// output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.INValue)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Creating a second node while one is bound throws, so ClearInstance has to run before
            // the proxy can create another.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = n;
            // TypedNodeInstance is set before the cast, so an N the node cannot be cast to yields
            // null while the node still counts as bound.
            return n as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this replaces any bound node without checking. A node of any
            // other type, including the same name with another arity, throws ArgumentException and
            // leaves the current binding untouched.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>)}");
        }

        public override void ClearInstance()
        {
            // After this, NodeInstance returns null and Instantiate may run again.
            TypedNodeInstance = null;
        }

        // One input per argument, five in all, is appended after the inputs the base declares.
        public override int NodeInputCount => base.NodeInputCount + 5;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its own inputs first. A null result means the index, as the base
            // left it, now counts from Arg0.
            var baseRef = base.GetInputInternal(ref index);
            if (baseRef is not null) return baseRef;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                // Relative index 6 is past Arg4, so 6 − 5 = 1 is left in index and null tells the
                // caller this class had no match.
                default: index -= 5; return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseRef = base.GetOutputInternal(ref index);
            if (baseRef is not null) return baseRef;
            // Result is the only output this class adds, at relative index 0, and anything higher
            // drops by one for further lookups.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0011()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base initialisation runs before the arguments are created, and every field here
            // is null until this method has run.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Five inherited members occupy 0–4, so Arg0–Arg4 are 5–9 and Result is 10, and
                // any other index throws ArgumentOutOfRangeException.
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
        // Static factory equivalent to calling the parameterless constructor.
        public static SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
        }
    }
    /// <summary>
    /// Six-argument form that adds Arg5, an unmanaged value input. T0 and T4 remain unconstrained
    /// object inputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.INValue)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Guards against creating a second runtime node while one is still bound.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = n;
            // The node is bound even if the cast to N yields null.
            return n as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Binds a node created elsewhere and overwrites any current binding, but a node that
            // is not exactly this six-argument type throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six argument inputs follow the base's inputs, matching cases 0–5 below.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The index is passed by reference, so once the base returns null the index counts
            // from this class's first slot.
            var baseRef = base.GetInputInternal(ref index);
            if (baseRef is not null) return baseRef;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // For example, a relative index of 8 passes all six arguments and leaves 2 for any
                // further lookup.
                default: index -= 6; return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseRef = base.GetOutputInternal(ref index);
            if (baseRef is not null) return baseRef;
            // Result sits at relative output 0, and higher indices are reduced by one before null
            // is returned.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0011()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base runs first, then Arg0–Arg5 and Result are created in argument order.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Inherited members take 0–4, so Arg0–Arg5 map to 5–10 and Result to 11, and
                // anything else throws.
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
        // Static factory matching the parameterless constructor.
        public static SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument form in which T0 and T4 are object inputs and T1–T3, T5 and T6 are unmanaged
    /// value inputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.INValue)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Refuses to create another node while TypedNodeInstance is set.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = n;
            // A failed cast to N returns null, but the new node stays stored.
            return n as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Overwrites any bound node when given this exact seven-argument type, and throws
            // ArgumentException for any other node.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven argument inputs are added after the base's, one for each switch case in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base is consulted first, and a null reply leaves the index relative to Arg0.
            var baseRef = base.GetInputInternal(ref index);
            if (baseRef is not null) return baseRef;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // Indices from 7 up fall through: 7 is subtracted, so 10 leaves 3, and null
                // reports no match here.
                default: index -= 7; return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseRef = base.GetOutputInternal(ref index);
            if (baseRef is not null) return baseRef;
            // The single added output, Result, is relative index 0.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0011()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Sets up the base members before creating the seven argument references and Result.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0–4 are inherited, Arg0–Arg6 are 5–11 and Result is 12, and any other
                // value throws ArgumentOutOfRangeException.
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
        // Static factory equivalent to the parameterless constructor.
        public static SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    /// <summary>
    /// Eight-argument form in which only Arg4 is an object input and T0–T3 and T5–T7 must be
    /// unmanaged value inputs, with an object result as in the other forms.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.INValue)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T5 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public NodeObjectOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Throws while a node is already bound instead of creating a second one.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = n;
            // The node is recorded before the cast, so an incompatible N gets null back while the
            // binding remains.
            return n as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only this exact eight-argument node type and replaces any earlier binding,
            // and anything else throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            // Unbinding lets Instantiate create a fresh node later.
            TypedNodeInstance = null;
        }

        // Eight argument inputs follow the base's, one for each case from 0 to 7.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base handles its slots first, and a null result means the index now counts from
            // Arg0.
            var baseRef = base.GetInputInternal(ref index);
            if (baseRef is not null) return baseRef;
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
                // Past Arg7 the index drops by eight, so 11 leaves 3 for a further lookup, and
                // null marks the miss.
                default: index -= 8; return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseRef = base.GetOutputInternal(ref index);
            if (baseRef is not null) return baseRef;
            // Result is the only output added, at relative index 0.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0010()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base members come first, then the eight argument references and Result.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Inherited members fill 0–4, so Arg0–Arg7 are 5–12 and Result is 13, and any
                // other index throws.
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
        // Static factory that does the same as the parameterless constructor.
        public static SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
