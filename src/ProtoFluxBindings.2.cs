/*
 * Four binding classes each pair a data-model component with one async function proxy node of the
 * same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. These classes live in the
 * nested FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace instead, which is why every
 * reference to the node type needs the global:: prefix. Each binding holds at most one typed node:
 * Instantiate creates it, AssociateInstanceInternal attaches an existing one, ClearInstance drops
 * it, and NodeInstance exposes it. Inputs are SyncRef fields that point at other nodes' outputs,
 * and the single Result is an object output. Input and output lookups ask the base class first and
 * then this class, passing a ref index, while GetSyncMember lists five base members before the
 * arguments and Result.
 */
#pragma warning disable CS0108, CS0169
using FrooxEngine.ProtoFlux;

namespace FrooxEngine
{
    namespace FrooxEngine.ProtoFlux.CoreNodes
    {
        /// <summary>
        /// Binds an eight-argument function that returns Task&lt;TResult&gt;. T3, T4, T5 and T7 are
        /// unmanaged, so they are wired from value outputs; T0, T1, T2 and T6 carry no such
        /// constraint and come from object outputs.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Object)]
        [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
        public class AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
        {
            // Reports the node class this binding stands for. It must name the same closed generic
            // type that Instantiate constructs and AssociateInstanceInternal accepts.
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
                }
            }
            // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
            // ClearInstance. The private setter leaves those three methods as the only writers.
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
            // Untyped view of TypedNodeInstance, so it is null whenever no node is held.
            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            // Arg0 to Arg7 match the function parameters T0 to T7 one to one, and each refers to
            // another node's output. The interface follows the constraint: unmanaged parameters
            // use INodeValueOutput and all others use INodeObjectOutput.
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

            // Single output that carries the TResult of the task. It is an object output because
            // TResult has no unmanaged constraint.
            public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

            // Creates a fresh node and stores it. A second call without ClearInstance in between
            // throws, so one binding never holds two created nodes. The as cast gives null instead
            // of throwing when N does not fit the node, but the node is stored either way.
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            // Attaches an existing node instead of creating one. Any node of this exact generic
            // type, or a subclass of it, is accepted; anything else throws ArgumentException
            // naming the expected type. Unlike Instantiate, it does not check for a node already
            // held and simply replaces it.
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }

            // Drops the reference so that Instantiate can run again. The node object itself is not
            // touched here.
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            // Adds the eight Arg inputs to the base count. This 8 must stay equal to the number of
            // cases in GetInputInternal and to the amount subtracted in its default branch, or
            // flat input indices stop lining up.
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 8;
                }
            }

            // Adds one output, Result, to the base count.
            public override int NodeOutputCount
            {
                get
                {
                    return base.NodeOutputCount + 1;
                }
            }

            // Resolves a flat input index. The base gets first chance; when it returns null, the
            // index is treated as relative to this class's inputs. For example, an index of 3
            // handed on by the base yields Arg3. An index of 10 falls to the default branch,
            // leaves as 2 and returns null, so the caller can continue the search elsewhere.
            protected override ISyncRef GetInputInternal(ref int index)
            {
                var baseSyncRef = base.GetInputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                switch (index)
                {
                    case 0:
                        return this.Arg0;
                    case 1:
                        return this.Arg1;
                    case 2:
                        return this.Arg2;
                    case 3:
                        return this.Arg3;
                    case 4:
                        return this.Arg4;
                    case 5:
                        return this.Arg5;
                    case 6:
                        return this.Arg6;
                    case 7:
                        return this.Arg7;
                    default:
                        {
                            // Shifts past the eight inputs owned here so the index the caller sees
                            // is relative to whatever comes after them.
                            index -= 8;
                            return null;
                        }
                }
            }

            // Uses the same scheme as GetInputInternal for the single output. Index 0 after the
            // base pass is Result; any higher index is reduced by one and reported as not found.
            // For example, 2 leaves as 1 with a null result.
            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                var baseSyncRef = base.GetOutputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                if (index == 0)
                {
                    return this.Result;
                }
                index -= 1;
                return null;
            }

            // Base members are set up first, then each Arg SyncRef and the Result output. Every
            // field must be assigned here, because GetSyncMember and both lookup methods return
            // these fields directly.
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            // Lists all sync members in a fixed order: the five base members at 0 to 4, Arg0 to
            // Arg7 at 5 to 12, and Result at 13. Valid indices therefore run from 0 to 13, and
            // anything else, negatives included, throws ArgumentOutOfRangeException. Reordering
            // the arms changes which member each index reaches.
            public override ISyncMember GetSyncMember(int index)
            {
                return index switch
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
                    _ => throw new System.ArgumentOutOfRangeException(),
                };
            }

            // Display name shared by all four bindings here, so it does not tell them apart;
            // NodeType does.
            public override string NodeName
            {
                get
                {
                    return "Async Function Proxy";
                }
            }
        }

        /// <summary>
        /// Seven-argument variant. T0, T1, T2, T4 and T5 are unmanaged value inputs, while T3 and
        /// T6 are object inputs. It shares its name with the next class, and C# tells the two apart
        /// by the number of type parameters.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Object)]
        [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
        public class AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
        {
            // Arg0 to Arg6 match T0 to T6 and follow the same unmanaged rule: value outputs for
            // constrained parameters, object outputs for the rest.
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

            // Object output for the TResult of the task.
            public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

            // Names the eight-parameter node type, not the nine-parameter one of the same name
            // declared below.
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>);
                }
            }
            // Held node, or null before creation or attachment and after ClearInstance.
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            // Throws if a node is already held; otherwise creates, stores and returns it, as null
            // when N does not fit.
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            // Replaces the held node with the given one if it has this exact generic type or a
            // subtype; otherwise throws ArgumentException.
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }

            // Resets the held node so that Instantiate is allowed again.
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            // Seven inputs here, matching cases 0 to 6 in GetInputInternal and the subtraction of
            // 7 in its default branch.
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 7;
                }
            }

            // Result is the only output added to the base ones.
            public override int NodeOutputCount
            {
                get
                {
                    return base.NodeOutputCount + 1;
                }
            }

            // The base resolves first, then indices 0 to 6 map to Arg0 to Arg6. For example, a
            // remaining 6 yields Arg6, while 7 becomes 0 and returns null.
            protected override ISyncRef GetInputInternal(ref int index)
            {
                var baseSyncRef = base.GetInputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                switch (index)
                {
                    case 0:
                        return this.Arg0;
                    case 1:
                        return this.Arg1;
                    case 2:
                        return this.Arg2;
                    case 3:
                        return this.Arg3;
                    case 4:
                        return this.Arg4;
                    case 5:
                        return this.Arg5;
                    case 6:
                        return this.Arg6;
                    default:
                        {
                            index -= 7;
                            return null;
                        }
                }
            }

            // Index 0 after the base pass is Result; anything higher is reduced by one and
            // reported as not found.
            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                var baseSyncRef = base.GetOutputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                if (index == 0)
                {
                    return this.Result;
                }
                index -= 1;
                return null;
            }

            // Creates the seven argument SyncRefs and the output after the base members, so every
            // field the lookups return is assigned.
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            // Valid indices run from 0 to 12: base members at 0 to 4, Arg0 to Arg6 at 5 to 11, and
            // Result at 12. Index 13 throws here, although it is valid in the eight-argument
            // classes.
            public override ISyncMember GetSyncMember(int index)
            {
                return index switch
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
                    _ => throw new System.ArgumentOutOfRangeException(),
                };
            }

            // Same display name as the other bindings.
            public override string NodeName
            {
                get
                {
                    return "Async Function Proxy";
                }
            }
        }

        /// <summary>
        /// Nine-parameter form of the name above. It adds T7 as a further unmanaged value input and
        /// otherwise has the same constraints as the seven-argument class.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Object)]
        [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
        public class AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
        {
            // Names the nine-parameter node type, which is distinct from the eight-parameter type
            // of the same name.
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
                }
            }
            // Held node, or null before Instantiate or AssociateInstanceInternal and after
            // ClearInstance.
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            // Throws if a node is already held; otherwise creates, stores and returns it through
            // an as cast.
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            // Accepts only this nine-parameter node type or a subtype, replacing any node already
            // held; any other node throws ArgumentException.
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }

            // Clears the held node so that a later Instantiate does not throw.
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            // Arg0 to Arg7 match T0 to T7; T3 and T6 are object inputs and the others are value
            // inputs.
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

            // Object output for the TResult of the task.
            public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

            // Eight inputs, which must match cases 0 to 7 and the subtraction of 8 in
            // GetInputInternal.
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 8;
                }
            }

            // One output, Result, is added to the base count.
            public override int NodeOutputCount
            {
                get
                {
                    return base.NodeOutputCount + 1;
                }
            }

            // The base resolves first, then indices 0 to 7 map to Arg0 to Arg7. For example, a
            // remaining 7 gives Arg7, while 9 becomes 1 and yields null.
            protected override ISyncRef GetInputInternal(ref int index)
            {
                var baseSyncRef = base.GetInputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                switch (index)
                {
                    case 0:
                        return this.Arg0;
                    case 1:
                        return this.Arg1;
                    case 2:
                        return this.Arg2;
                    case 3:
                        return this.Arg3;
                    case 4:
                        return this.Arg4;
                    case 5:
                        return this.Arg5;
                    case 6:
                        return this.Arg6;
                    case 7:
                        return this.Arg7;
                    default:
                        {
                            index -= 8;
                            return null;
                        }
                }
            }

            // Index 0 after the base pass is Result; higher indices drop by one and return null.
            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                var baseSyncRef = base.GetOutputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                if (index == 0)
                {
                    return this.Result;
                }
                index -= 1;
                return null;
            }

            // All eight SyncRefs and Result are assigned after the base members, so no lookup
            // returns an unassigned field.
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            // Fourteen members: base at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13. Any
            // other index throws.
            public override ISyncMember GetSyncMember(int index)
            {
                return index switch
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
                    _ => throw new System.ArgumentOutOfRangeException(),
                };
            }

            // Same display name as the other bindings.
            public override string NodeName
            {
                get
                {
                    return "Async Function Proxy";
                }
            }
        }

        /// <summary>
        /// Seven-argument binding whose T1, T2, T4 and T5 are unmanaged value inputs and whose T0,
        /// T3 and T6 are object inputs. Apart from Arg0 being an object input, its layout matches
        /// the seven-argument class above.
        /// </summary>
        [GenericTypes(GenericTypesAttribute.Group.Object)]
        [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
        public class AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
        {
            // Arg0 to Arg6 match T0 to T6 under the same rule: value outputs for unmanaged
            // parameters and object outputs for the rest.
            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

            public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

            // Object output for the TResult of the task.
            public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

            // Must agree with the type that Instantiate builds and AssociateInstanceInternal
            // checks.
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>);
                }
            }
            // Held node, or null when none has been created or attached, or after ClearInstance.
            public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            // Refuses a second creation while a node is held; otherwise stores and returns the new
            // node.
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
                var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
                TypedNodeInstance = instance;
                return instance as N;
            }

            // Takes over a node of this generic type or a subtype without checking for one already
            // held; any other type throws ArgumentException.
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
                {
                    TypedNodeInstance = typedNode;
                    return;
                }
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }

            // Drops the held node so that a new one can be created.
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            // Seven inputs, kept equal to cases 0 to 6 and the subtraction of 7 in
            // GetInputInternal.
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 7;
                }
            }

            // Result is the single added output.
            public override int NodeOutputCount
            {
                get
                {
                    return base.NodeOutputCount + 1;
                }
            }

            // The base resolves first, then indices 0 to 6 give Arg0 to Arg6. For example, a
            // remaining 8 becomes 1 and returns null.
            protected override ISyncRef GetInputInternal(ref int index)
            {
                var baseSyncRef = base.GetInputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                switch (index)
                {
                    case 0:
                        return this.Arg0;
                    case 1:
                        return this.Arg1;
                    case 2:
                        return this.Arg2;
                    case 3:
                        return this.Arg3;
                    case 4:
                        return this.Arg4;
                    case 5:
                        return this.Arg5;
                    case 6:
                        return this.Arg6;
                    default:
                        {
                            index -= 7;
                            return null;
                        }
                }
            }

            // Index 0 after the base pass is Result; anything else is reduced by one and reported
            // as not found.
            protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
            {
                var baseSyncRef = base.GetOutputInternal(ref index);
                if (baseSyncRef is not null) return baseSyncRef;
                if (index == 0)
                {
                    return this.Result;
                }
                index -= 1;
                return null;
            }

            // Creates Arg0 to Arg6 and Result after the base members, mirroring the field types
            // declared above.
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            // Thirteen members: base at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12. Index
            // 13 or higher, or any negative index, throws ArgumentOutOfRangeException.
            public override ISyncMember GetSyncMember(int index)
            {
                return index switch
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
                    _ => throw new System.ArgumentOutOfRangeException(),
                };
            }

            // Same display name as the other three bindings; only NodeType distinguishes them.
            public override string NodeName
            {
                get
                {
                    return "Async Function Proxy";
                }
            }
        }
    }
}
