/*
 * Defines five proxy classes, each pairing a data-model object with a ProtoFlux node that calls an
 * asynchronous function of four to eight arguments and returns one object result. Each proxy binds
 * at most one typed node at a time. Instantiate creates that node, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance drops it so either can run again. Inputs and outputs
 * are looked up by a running index: the base class handles it first, and the proxy maps what
 * remains onto its own Arg fields and its single Result output. Arguments constrained to unmanaged
 * are referenced through value outputs and all others through object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine
{
    namespace FrooxEngine.ProtoFlux.CoreNodes
    {
        /// <summary>
        /// Proxy for a six-argument async function returning Task&lt;TResult&gt;. T1, T4 and T5 are
        /// unmanaged and are read from value outputs, while T0, T2 and T3 are read from object
        /// outputs. This class sits in the nested namespace
        /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes. Every
        /// global::FrooxEngine.ProtoFlux.CoreNodes name below therefore refers to a separate node
        /// type with the same simple name, while the unqualified name, as in __New, refers to this
        /// proxy itself.
        /// </summary>
        [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
        [GenericTypes(GenericTypesAttribute.Group.Direction)]
        public class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
            where T1 : unmanaged
            where T4 : unmanaged
            where T5 : unmanaged
        {
            /// <summary>
            /// Reports the node class this proxy stands for, which is the global node type and not
            /// this proxy class.
            /// </summary>
            public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>);
            /// <summary>
            /// Holds the node currently bound to this proxy, or null when none is bound.
            /// Instantiate requires the null state. The private setter means only Instantiate,
            /// AssociateInstanceInternal and ClearInstance change it.
            /// </summary>
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
            /// <summary>
            /// Returns the same object as TypedNodeInstance through the untyped interface, so it is
            /// null exactly when TypedNodeInstance is.
            /// </summary>
            public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

            /// <summary>
            /// Creates a fresh node, binds it to this proxy and returns it cast to N.
            /// </summary>
            public override N Instantiate<N>()
            {
                // One node per proxy: a second call without ClearInstance in between throws
                // instead of replacing the bound node.
                if (TypedNodeInstance != null)
                    throw new global::System.InvalidOperationException("Node has already been instantiated");
                global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
                // The node is stored before the cast. If N is a type the node cannot be cast to,
                // the call returns null while the proxy still counts as instantiated.
                TypedNodeInstance = node;
                return node as N;
            }

            /// <summary>
            /// Binds an existing node instead of creating one, accepting the node type or any type
            /// derived from it.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                // A null node fails this type test and ends in the ArgumentException below, as
                // does a node of any other type.
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> req0)
                {
                    // Unlike Instantiate, this overwrites any node that is already bound, without
                    // checking.
                    TypedNodeInstance = req0;
                    return;
                }
                // The message names the expected node type, closed over this proxy's generic
                // arguments.
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>));
            }

            /// <summary>
            /// Unbinds the node so Instantiate can run again without throwing.
            /// </summary>
            public override void ClearInstance() => TypedNodeInstance = null;

            /// <summary>
            /// Adds six inputs, one per Arg field, to the base count; this must agree with the six
            /// cases in GetInputInternal.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 6;
            /// <summary>
            /// Result is the only output this class adds.
            /// </summary>
            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// Arg0 to Arg5 reference outputs of other nodes that supply the function's arguments
            /// in order.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            /// <summary>
            /// Output that carries the awaited function result of type TResult.
            /// </summary>
            public NodeObjectOutput<TResult> Result;

            /// <summary>
            /// Resolves an input by an index that is shared along the class chain and passed by
            /// reference.
            /// </summary>
            protected override ISyncRef GetInputInternal(ref int index)
            {
                // The base class gets the first look, and any input it claims is returned as is.
                ISyncRef syncRef = base.GetInputInternal(ref index);
                if (syncRef != null)
                    return syncRef;
                // The switch counts the index from this class's first input, so 0 is Arg0 and 5 is
                // Arg5.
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
                        // Past this class's inputs, the index is reduced by its six so the count
                        // can continue further along the chain. For example, 8 leaves 2 and the
                        // method returns null.
                        index -= 6;
                        break;
                }
                return null;
            }

            /// <summary>
            /// Resolves an output the same way: base class first, then this class's single Result.
            /// </summary>
            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
                if (nodeOutput != null)
                    return nodeOutput;
                if (index == 0)
                    return Result;
                // Any other index is reduced by this class's one output, so 3 becomes 2, and null
                // is returned.
                index--;
                return null;
            }

            /// <summary>
            /// All five proxies share this display name; they differ only in argument count and
            /// generic arguments.
            /// </summary>
            public override string NodeName => "Async Function Proxy";

            /// <summary>
            /// Left empty because the fields are created in InitializeSyncMembers.
            /// </summary>
            public AsyncObjectFunctionProxy_000D()
            {
            }

            /// <summary>
            /// Creates this class's members after the inherited ones, in the same order
            /// GetSyncMember numbers them.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                // Result is created last, matching its place as the final sync member.
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Indices 0 to 4 map to the inherited persistent, updateOrder, EnabledField, Next and
            /// Method, 5 to 10 to Arg0 to Arg5, and 11 to Result through the discard arm. The
            /// unsigned cast also rejects negatives: -1 becomes 4294967295, which is above 11 and
            /// throws ArgumentOutOfRangeException.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) => (uint)index > 11U ? throw new global::System.ArgumentOutOfRangeException() : index switch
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
                _ => Result,
            };

            /// <summary>
            /// Static factory that builds this proxy class, not the node type, because the
            /// unqualified name resolves to the enclosing proxy.
            /// </summary>
            public static AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
        }

        /// <summary>
        /// Seven-argument variant with the same layout as the six-argument proxy, plus Arg6 for the
        /// unmanaged T6, which is read from a value output.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Direction)]
        [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
        public class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
            where T1 : unmanaged
            where T4 : unmanaged
            where T5 : unmanaged
            where T6 : unmanaged
        {
            /// <summary>
            /// Names the global seven-argument node type that this proxy binds.
            /// </summary>
            public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

            public override N Instantiate<N>()
            {
                // Throws while a node is still bound; call ClearInstance first to create a new
                // one.
                if (TypedNodeInstance != null)
                    throw new global::System.InvalidOperationException("Node has already been instantiated");
                global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
                // Stored before the cast to N, so a failed cast returns null but still leaves the
                // node bound.
                TypedNodeInstance = node;
                return node as N;
            }

            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                // Accepts only the seven-argument node type or a subtype; null and other types
                // fall through to the throw.
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> req0)
                {
                    TypedNodeInstance = req0;
                    return;
                }
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }

            /// <summary>
            /// Resets the binding so Instantiate or AssociateInstanceInternal can set it again.
            /// </summary>
            public override void ClearInstance() => TypedNodeInstance = null;

            /// <summary>
            /// Seven added inputs, which must match the seven switch cases and the Arg0 to Arg6
            /// fields.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 7;
            public override int NodeOutputCount => base.NodeOutputCount + 1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            /// <summary>
            /// Arg6 is the last argument and, like T1, T4 and T5, comes from a value output.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
            public NodeObjectOutput<TResult> Result;

            protected override ISyncRef GetInputInternal(ref int index)
            {
                ISyncRef syncRef = base.GetInputInternal(ref index);
                if (syncRef != null)
                    return syncRef;
                // Index 0 to 6 here selects Arg0 to Arg6.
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
                        // An index of 9 at this point becomes 2 after subtracting seven, and null
                        // signals that this class has no such input.
                        index -= 7;
                        break;
                }
                return null;
            }

            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
                if (nodeOutput != null)
                    return nodeOutput;
                if (index == 0)
                    return Result;
                // Leftover indices lose one for Result before null is returned.
                index--;
                return null;
            }

            public override string NodeName => "Async Function Proxy";

            public AsyncObjectFunctionProxy_000D()
            {
            }

            protected override void InitializeSyncMembers()
            {
                // Inherited members are created first, and Arg6 comes after Arg5, as in the
                // numbering of GetSyncMember.
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// The range grows to 0 to 12: Arg6 is at 11 and Result moves to 12. Anything above 12,
            /// including any negative value after the unsigned cast, throws.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) => (uint)index > 12U ? throw new global::System.ArgumentOutOfRangeException() : index switch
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
                _ => Result,
            };

            /// <summary>
            /// Returns a new seven-argument proxy, not a node.
            /// </summary>
            public static AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }

        /// <summary>
        /// Eight-argument variant that extends the seven-argument layout with Arg7 for the
        /// unmanaged T7, read from a value output.
        /// </summary>
        [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
        [GenericTypes(GenericTypesAttribute.Group.Direction)]
        public class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
            where T1 : unmanaged
            where T4 : unmanaged
            where T5 : unmanaged
            where T6 : unmanaged
            where T7 : unmanaged
        {
            /// <summary>
            /// Names the global eight-argument node type.
            /// </summary>
            public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

            public override N Instantiate<N>()
            {
                // A bound node blocks a second creation; only ClearInstance lifts this.
                if (TypedNodeInstance != null)
                    throw new global::System.InvalidOperationException("Node has already been instantiated");
                global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                // Bound before the cast, so a mismatched N yields null with the node still held.
                TypedNodeInstance = node;
                return node as N;
            }

            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                // Only the eight-argument node type or a subtype is accepted; a null node reaches
                // the ArgumentException.
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> req0)
                {
                    TypedNodeInstance = req0;
                    return;
                }
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }

            /// <summary>
            /// Drops the bound node so the proxy can be instantiated again.
            /// </summary>
            public override void ClearInstance() => TypedNodeInstance = null;

            /// <summary>
            /// Eight added inputs, kept equal to the eight switch cases.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 8;
            public override int NodeOutputCount => base.NodeOutputCount + 1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
            /// <summary>
            /// Arg7 is the final argument and comes from a value output like T4 to T6.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
            public NodeObjectOutput<TResult> Result;

            protected override ISyncRef GetInputInternal(ref int index)
            {
                ISyncRef syncRef = base.GetInputInternal(ref index);
                if (syncRef != null)
                    return syncRef;
                // Indices 0 to 7 select Arg0 to Arg7.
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
                        // For example, 10 becomes 2 after subtracting eight, and null is returned.
                        index -= 8;
                        break;
                }
                return null;
            }

            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
                if (nodeOutput != null)
                    return nodeOutput;
                if (index == 0)
                    return Result;
                // One is subtracted for Result before null is returned.
                index--;
                return null;
            }

            public override string NodeName => "Async Function Proxy";

            public AsyncObjectFunctionProxy_000D()
            {
            }

            protected override void InitializeSyncMembers()
            {
                // Inherited members come first, then Arg0 to Arg7 and Result, matching
                // GetSyncMember.
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Valid indices are 0 to 13: 5 to 12 are Arg0 to Arg7 and 13 is Result. The unsigned
            /// comparison rejects both values above 13 and negatives.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) => (uint)index > 13U ? throw new global::System.ArgumentOutOfRangeException() : index switch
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
                _ => Result,
            };

            /// <summary>
            /// Returns a new eight-argument proxy.
            /// </summary>
            public static AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }

        /// <summary>
        /// Four-argument proxy of a second kind, in which the first argument T0 is unmanaged and
        /// read from a value output, while T1 to T3 are read from object outputs. The result is
        /// still an object output.
        /// </summary>
        [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
        [GenericTypes(GenericTypesAttribute.Group.Direction)]
        public class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
            where T0 : unmanaged
        {
            /// <summary>
            /// Names the global four-argument node type.
            /// </summary>
            public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

            public override N Instantiate<N>()
            {
                // Creation is refused while any node is bound.
                if (TypedNodeInstance != null)
                    throw new global::System.InvalidOperationException("Node has already been instantiated");
                global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>();
                // Stored before the cast to N, so a failed cast returns null with the node still
                // bound.
                TypedNodeInstance = node;
                return node as N;
            }

            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                // A null node or a node of another type ends in the ArgumentException.
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> req0)
                {
                    TypedNodeInstance = req0;
                    return;
                }
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>));
            }

            /// <summary>
            /// Clears the binding for a later Instantiate or AssociateInstanceInternal.
            /// </summary>
            public override void ClearInstance() => TypedNodeInstance = null;

            /// <summary>
            /// Four added inputs, matching the four switch cases.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 4;
            public override int NodeOutputCount => base.NodeOutputCount + 1;

            /// <summary>
            /// Arg0 uses a value output because T0 is unmanaged; Arg1 to Arg3 use object outputs.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            public NodeObjectOutput<TResult> Result;

            protected override ISyncRef GetInputInternal(ref int index)
            {
                ISyncRef syncRef = base.GetInputInternal(ref index);
                if (syncRef != null)
                    return syncRef;
                // Index 0 to 3 selects Arg0 to Arg3.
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
                    default:
                        // For example, 6 becomes 2 after subtracting four, and null is returned.
                        index -= 4;
                        break;
                }
                return null;
            }

            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
                if (nodeOutput != null)
                    return nodeOutput;
                // Result is this class's only output, at local index 0.
                if (index == 0)
                    return Result;
                index--;
                return null;
            }

            public override string NodeName => "Async Function Proxy";

            public AsyncObjectFunctionProxy_000E()
            {
            }

            protected override void InitializeSyncMembers()
            {
                // Inherited members come first, then Arg0 to Arg3 and Result, as in GetSyncMember.
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Valid indices are 0 to 9: 5 to 8 are Arg0 to Arg3 and 9 is Result. Anything larger,
            /// or negative after the unsigned cast, throws.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) => (uint)index > 9U ? throw new global::System.ArgumentOutOfRangeException() : index switch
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
                _ => Result,
            };

            /// <summary>
            /// Returns a new four-argument proxy.
            /// </summary>
            public static AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> __New() => new AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>();
        }

        /// <summary>
        /// Five-argument variant of the second kind, which appends Arg4 for the unmanaged T4, read
        /// from a value output, to the four-argument layout.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Direction)]
        [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
        public class AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
            where T0 : unmanaged
            where T4 : unmanaged
        {
            /// <summary>
            /// Names the global five-argument node type.
            /// </summary>
            public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>);
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

            public override N Instantiate<N>()
            {
                // Refuses to create a node while one is bound.
                if (TypedNodeInstance != null)
                    throw new global::System.InvalidOperationException("Node has already been instantiated");
                global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
                // Bound before the cast, so a mismatched N returns null but keeps the node.
                TypedNodeInstance = node;
                return node as N;
            }

            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                // Accepts the five-argument node type or a subtype; anything else, including null,
                // throws.
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> req0)
                {
                    TypedNodeInstance = req0;
                    return;
                }
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>));
            }

            /// <summary>
            /// Unbinds the node so it can be created or associated again.
            /// </summary>
            public override void ClearInstance() => TypedNodeInstance = null;

            /// <summary>
            /// Five added inputs, matching the five switch cases.
            /// </summary>
            public override int NodeInputCount => base.NodeInputCount + 5;
            public override int NodeOutputCount => base.NodeOutputCount + 1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
            /// <summary>
            /// Arg4 comes from a value output, like Arg0.
            /// </summary>
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
            public NodeObjectOutput<TResult> Result;

            protected override ISyncRef GetInputInternal(ref int index)
            {
                ISyncRef syncRef = base.GetInputInternal(ref index);
                if (syncRef != null)
                    return syncRef;
                // Indices 0 to 4 select Arg0 to Arg4.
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
                    default:
                        // For example, 7 becomes 2 after subtracting five, and null is returned.
                        index -= 5;
                        break;
                }
                return null;
            }

            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
                if (nodeOutput != null)
                    return nodeOutput;
                if (index == 0)
                    return Result;
                // Leftover indices lose one for Result.
                index--;
                return null;
            }

            public override string NodeName => "Async Function Proxy";

            public AsyncObjectFunctionProxy_000E()
            {
            }

            protected override void InitializeSyncMembers()
            {
                // Inherited members first, then Arg0 to Arg4 and finally Result.
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Result = new NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Valid indices are 0 to 10: 5 to 9 are Arg0 to Arg4 and 10 is Result. Values above
            /// 10, and negatives after the unsigned cast, throw.
            /// </summary>
            public override ISyncMember GetSyncMember(int index) => (uint)index > 10U ? throw new global::System.ArgumentOutOfRangeException() : index switch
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
                _ => Result,
            };

            /// <summary>
            /// Returns a new five-argument proxy, not a node.
            /// </summary>
            public static AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> __New() => new AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
        }
    }
}
