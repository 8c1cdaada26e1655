/*
 * Wraps four asynchronous function-proxy runtime nodes in data-model components. Each component
 * binds a method whose delegate returns Task<TResult> to a fixed set of argument inputs and one
 * value result. Each wrapper holds at most one runtime node in TypedNodeInstance: Instantiate
 * creates it, AssociateInstanceInternal binds one built elsewhere, ClearInstance releases it, and
 * NodeInstance reports it. Inputs and outputs are found by a flat index that the base class
 * consumes first and each wrapper then counts down, so base members come before Arg0 through the
 * last argument and Result. GetSyncMember lays out the same members as one numbered table, with
 * the base's fields at 0 to 4.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;
using Elements.Core;
using System.Threading.Tasks;
using System.Linq;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using static System.Linq.Enumerable;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    /// <summary>
    /// Only T2, T4, T7 and TResult are constrained to unmanaged, and exactly those slots are wired
    /// through INodeValueOutput or NodeValueOutput below; every other argument goes through
    /// INodeObjectOutput.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group) 3)]
    [Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    public class AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // The global:: prefix is required: inside namespace
        // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux would
        // resolve to FrooxEngine.FrooxEngine.ProtoFlux, so the runtime node type could not be told
        // apart from this wrapper of the same simple name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Null until Instantiate or AssociateInstanceInternal runs, and null again after
        // ClearInstance; the private setter leaves this class as the only writer.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates a fresh runtime node and records it, so one wrapper owns at most one node at a
        // time. The 'as' cast returns null instead of throwing when N is not a type the node can
        // be viewed as, yet the node stays stored in TypedNodeInstance.
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between fails here before anything is
            // overwritten, so a node already held cannot be silently replaced.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Binds a node built elsewhere instead of creating one. The type test must match all nine
        // type arguments exactly; a node with other type arguments throws ArgumentException and
        // leaves TypedNodeInstance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        // Drops the reference only and disposes nothing. Afterwards NodeInstance is null and
        // Instantiate may be called again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Each ArgN references another node's output, which supplies the Nth argument of the
        // proxied method.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        // A value output because T2 is unmanaged; the same holds for Arg4 and Arg7.
        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;

        // Must equal the number of cases GetInputInternal answers beyond the base, here eight, and
        // the amount its default branch subtracts; if these disagree, later indices land on the
        // wrong input.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Resolves a flat input index. When the base returns null, it has already moved index past
        // its own inputs, the same convention this method follows in its default branch. For
        // example, a remaining index of 3 returns Arg3, while 10 becomes 2 and yields null so the
        // caller can continue with whatever follows.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // A non-null result means the index named one of the base's inputs, and this class's
            // own inputs are not consulted.
            ISyncRef input = base.GetInputInternal(ref index);
            if (input is not null) return input;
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
                    // Subtracting the eight inputs handled here keeps the index relative for the
                    // next level in the chain.
                    index -= 8;
                    return null;
            }
        }

        // The single output carrying the awaited result; NodeOutputCount adds one for it.
        public NodeValueOutput<TResult> Result;

        // Same chained lookup as for inputs: past the base's outputs, index 0 is Result, and any
        // larger index is reduced by one and answered with null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output is not null) return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        // All four wrappers share this display name; they differ only by type.
        public override string NodeName => "Async Function Proxy";

        // Base members are set up before this class's own, the same order GetSyncMember lists them
        // in. Every argument reference and Result then gets a new instance, so none of the fields
        // read by GetInputInternal, GetOutputInternal or GetSyncMember is null afterwards.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Flat numbering of every synchronized member: 0 to 4 are the base's fields, 5 to 12 are
        // Arg0 to Arg7, and 13 is Result. Inserting or reordering a member shifts every later
        // index, and any index outside 0 to 13 throws.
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

        // Static factory that builds only this wrapper; the runtime node comes later from
        // Instantiate or AssociateInstanceInternal.
        public static AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {

    /// <summary>
    /// Differs from the previous wrapper in its argument layout: T0, T1, T4 and TResult are
    /// unmanaged, so Arg0, Arg1 and Arg4 read value outputs and the rest read object outputs. A
    /// class of the same name with eight arguments follows, and C# tells the two apart by their
    /// number of type parameters.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group) 3)]
    [Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    public class AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // A value output since T0 is unmanaged, as are Arg1 and Arg4 below.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        // Seven here, matching the seven cases in GetInputInternal and the subtraction in its
        // default branch.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Same chained lookup as the eight-argument wrappers, with one slot fewer. For example, a
        // remaining index of 7 is already past Arg6, so it becomes 0 and null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input is not null) return input;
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

        public NodeValueOutput<TResult> Result;

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output is not null) return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Same layout as the first wrapper with one argument fewer, so Result sits at 12 and index
        // 13 already throws.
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

        // Creates the wrapper alone; its TypedNodeInstance stays null until Instantiate or
        // AssociateInstanceInternal runs.
        public static AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {

    /// <summary>
    /// Eight-argument form of the _006C layout: T7 joins T0, T1 and T4 as unmanaged, so Arg7 is a
    /// value output. Its sync indices for Arg7 and Result match the first wrapper's.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group) 3)]
    [Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    public class AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Generic arity matters here: a node of the seven-argument _006C type fails this test
            // even though the names agree.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public SyncRef<INodeValueOutput<T7>> Arg7;

        // Eight inputs beyond the base, one per argument.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input is not null) return input;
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
                    // Counts off all eight arguments so the index stays relative for the next
                    // level.
                    index -= 8;
                    return null;
            }
        }

        public NodeValueOutput<TResult> Result;

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output is not null) return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Indices 5 to 12 map to Arg0 to Arg7 and 13 to Result, as in the first wrapper.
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

        // Factory for the eight-argument wrapper; it does not create a runtime node.
        public static AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {

    /// <summary>
    /// Same seven-argument shape as the first _006C wrapper, except that T0 is not constrained to
    /// unmanaged. Arg0 therefore reads an object output, and only Arg1, Arg4 and Result use value
    /// types.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group) 3)]
    [Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    public class AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // An object output because T0 carries no unmanaged constraint here, unlike in the _006C
        // wrappers.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        // Seven arguments, so the count, the switch cases and the subtraction in GetInputInternal
        // all use seven.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input is not null) return input;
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
                    // Moves past Arg0 to Arg6; a remaining index of 9, for instance, leaves as 2.
                    index -= 7;
                    return null;
            }
        }

        public NodeValueOutput<TResult> Result;

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output is not null) return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }

        // With seven arguments Result sits at 12, and 13 already throws
        // ArgumentOutOfRangeException.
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

        // Wrapper factory only; the runtime node is instantiated or associated separately.
        public static AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
