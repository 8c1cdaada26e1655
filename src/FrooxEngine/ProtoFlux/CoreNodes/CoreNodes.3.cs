/*
 * Four generic wrappers that expose asynchronous function-proxy nodes in the synchronized data
 * model. Each has between six and eight argument slots and one result. Each wrapper is paired with
 * a runtime node class of the same name under global::FrooxEngine.ProtoFlux.CoreNodes, which it
 * reports through NodeType. It either creates that node through Instantiate or binds an existing
 * one through AssociateInstanceInternal, and drops the link in ClearInstance. Its argument slots
 * are sync references to other nodes' outputs. Type parameters constrained to unmanaged use value
 * outputs, and the rest use object outputs. GetInputInternal, GetOutputInternal and GetSyncMember
 * map flat indices onto the inherited members first and then onto this class's own slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    /// <summary>
    /// Wraps a seven-argument async function whose parameters T0, T2 and T6 are unmanaged value
    /// types and whose result is an object. The Func signature in the base type fixes the argument
    /// order that Arg0..Arg6 follow.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T6 : unmanaged
    {
        // Reports the runtime node type that this data-model wrapper stands for, so the type can
        // be resolved without creating an instance.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>);

        // Holds the single runtime node linked to this wrapper. It is set only by Instantiate or
        // AssociateInstanceInternal and reset to null by ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node at most once. A second call before ClearInstance throws rather
        // than replacing the live node. The result is cast with as, so a requested N that the node
        // does not match comes back as null rather than throwing.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = obj;
            return obj as N;
        }

        // Binds an already existing node instead of creating one. Any node that is not exactly
        // this generic instantiation is rejected with ArgumentException, and the previous
        // TypedNodeInstance is left unchanged in that case.
        protected override void AssociateInstanceInternal(INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance) {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
        // Forgets the runtime node, which allows Instantiate to be called again afterwards.
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        // Each argument is a reference to another node's output rather than a stored value. Arg0
        // points at a value output because T0 is unmanaged, while Arg1 uses an object output
        // because T1 has no such constraint.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        // The single output. It is an object output because TResult is unconstrained and arrives
        // wrapped in a Task.
        public NodeObjectOutput<TResult> Result;

        // Adds the seven argument slots to whatever inputs the base class declares. It must stay
        // equal to the number of cases handled in GetInputInternal below.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Resolves a flat input index by offering it to the base class first. If the base returns
        // null, the remaining index is read as local: 0 is Arg0 and 6 is Arg6. The index is passed
        // by ref so that each level can shift it for the caller.
        protected override ISyncRef GetInputInternal(ref int index) {
            if (base.GetInputInternal(ref index) is var result && result is not null) {
                return result;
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
                    // An index past the local slots is reduced by this class's seven inputs before
                    // null is returned. For example, a local index of 9 leaves 2 for whatever
                    // resolves inputs after this class.
                    index -= 7;
                    return null;
            }
        }

        // Works the same way as GetInputInternal but for outputs. After the base class has had its
        // turn, local index 0 is Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if (base.GetOutputInternal(ref index) is var result && result is not null) {
                return result;
            }
            if (index == 0) {
                return Result;
            }
            // Shifts past the one local output so that a caller chaining further lookups sees the
            // index relative to the next owner.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_003A() {
        }

        // The base members are initialized first, then each argument reference and the result
        // output are created. Until this runs, the Arg fields and Result are null.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Maps a fixed member index to a sync member. Indices 0–4 are inherited members, 5–11 are
        // Arg0..Arg6, and 12 is Result; anything else throws. Because the position defines the
        // index, inserting or reordering a field shifts every later index.
        public override ISyncMember GetSyncMember(int index) {
            return index switch {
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
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }
        // Static factory that returns a new wrapper through the parameterless constructor.
        public static AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
    }

    /// <summary>
    /// Eight-argument form of the same wrapper. T7 is added and constrained to unmanaged, so it
    /// joins T0, T2 and T6 as a value-output argument. Every member follows the seven-argument
    /// class, with the counts raised by one.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T0 : unmanaged
        where T2 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance) {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        public SyncRef<INodeValueOutput<T6>> Arg6;

        // The extra eighth argument. It is a value output because T7 is unmanaged.
        public SyncRef<INodeValueOutput<T7>> Arg7;

        public NodeObjectOutput<TResult> Result;

        // Eight local inputs here, matching cases 0–7 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index) {
            if (base.GetInputInternal(ref index) is var result && result is not null) {
                return result;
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
                case 7:
                    return Arg7;
                default:
                    // Subtracts eight, the local input count for this arity. A local index of 10
                    // leaves 2 for the caller.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if (base.GetOutputInternal(ref index) is var result && result is not null) {
                return result;
            }
            if (index == 0) {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_003A() {
        }

        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeValueOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }
        public override ISyncMember GetSyncMember(int index) {
            // Index 12 is now Arg7, which pushes Result to 13. Indices 0–4 remain the inherited
            // members.
            return index switch {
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
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }
        // Static factory that returns a new eight-argument wrapper.
        public static AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
    }

    /// <summary>
    /// Six-argument variant in which only T2 is constrained to unmanaged. Arg2 is therefore the
    /// only value-output input, and all other arguments use object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
        where T2 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance) {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        // Unlike the 003A classes, T0 has no unmanaged constraint here, so Arg0 references an
        // object output.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        // The object result output, the only local output of this class.
        public NodeObjectOutput<TResult> Result;

        // Six local inputs, matching cases 0–5 below.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index) {
            if (base.GetInputInternal(ref index) is var result && result is not null) {
                return result;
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
                default:
                    // Subtracts the six local inputs. For example, a local index of 6 leaves 0 for
                    // the caller.
                    index -= 6;
                    return null;
            }
        }

        // After the base class has had its turn, local output index 0 is Result; any larger index
        // is shifted down by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if (base.GetOutputInternal(ref index) is var result && result is not null) {
                return result;
            }
            if (index == 0) {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_003B() {
        }

        // Creates the six argument references and the result after the base members. Arg2 is the
        // only value-output reference.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // With six arguments, Result sits at index 11 instead of 12, after Arg0..Arg5 at 5–10.
        public override ISyncMember GetSyncMember(int index) {
            return index switch {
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
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }
        // Static factory that returns a new six-argument 003B wrapper.
        public static AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
    }

    /// <summary>
    /// Seven-argument form of the 003B wrapper. T2 and T6 are unmanaged, so Arg2 and Arg6 use value
    /// outputs, and Arg0, Arg1, Arg3, Arg4 and Arg5 use object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
        where T2 : unmanaged
        where T6 : unmanaged
    {
        // Reports the seven-argument 003B runtime node type. AssociateInstanceInternal checks
        // incoming nodes against this same type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node only if none is linked yet, and throws otherwise. Call
        // ClearInstance first to create a new one.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance) {
                TypedNodeInstance = typedNodeInstance;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }

        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeValueOutput<T2>> Arg2;

        public SyncRef<INodeObjectOutput<T3>> Arg3;

        public SyncRef<INodeObjectOutput<T4>> Arg4;

        public SyncRef<INodeObjectOutput<T5>> Arg5;

        // The seventh argument. It references a value output because T6 is unmanaged.
        public SyncRef<INodeValueOutput<T6>> Arg6;

        public NodeObjectOutput<TResult> Result;

        // Seven local inputs, the same count as the seven-argument 003A class, but with a
        // different mix of value and object slots.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index) {
            if (base.GetInputInternal(ref index) is var result && result is not null) {
                return result;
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
                    // Subtracts the seven local inputs. For example, a local index of 8 leaves 1
                    // for the caller.
                    index -= 7;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            if (base.GetOutputInternal(ref index) is var result && result is not null) {
                return result;
            }
            if (index == 0) {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncObjectFunctionProxy_003B() {
        }

        // Order of creation: base members first, then Arg0..Arg6, then Result.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeObjectOutput<TResult>();
        }
        // Same index layout as the seven-argument 003A class: Arg0..Arg6 sit at 5–11 and Result at
        // 12. Only the output kinds behind the references differ.
        public override ISyncMember GetSyncMember(int index) {
            return index switch {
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
                _ => throw new ArgumentOutOfRangeException(), 
            };
        }
        // Static factory that returns a new seven-argument 003B wrapper.
        public static AsyncObjectFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
    }
}
