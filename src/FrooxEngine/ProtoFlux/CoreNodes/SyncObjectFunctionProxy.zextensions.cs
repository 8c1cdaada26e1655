/*
 * Four sync-side node wrappers that each expose a function-call proxy to the ProtoFlux graph,
 * pairing a set of argument inputs and one result output with a runtime node object of the
 * matching generic type in FrooxEngine.ProtoFlux.CoreNodes. Each wrapper keeps its runtime node in
 * TypedNodeInstance. Instantiate creates that node or AssociateInstanceInternal attaches one, and
 * ClearInstance releases it; Instantiate refuses to run while a node is held. Graph code reaches
 * inputs and outputs by flat index: the base class's slots come first, and these classes answer
 * only for the index left after it, then move the index past their own slots. GetSyncMember gives
 * a second, fixed ordering of inherited members, argument references and Result. The 006C and 006D
 * pairs differ in whether the first argument is read as a value or an object output, and each pair
 * comes in a seven- and an eight-argument form.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// In every class here, an argument whose type parameter is constrained to unmanaged is wired
    /// to an INodeValueOutput and every other argument to an INodeObjectOutput. Changing a
    /// constraint therefore means changing the matching SyncRef's output interface as well.
    /// </summary>
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
    {
        /// <summary>
        /// Each ArgN references the output of another node that supplies argument N of the Func.
        /// Arg0 is a value output here because T0 is unmanaged, which is what separates the 006C
        /// classes from the 006D classes, where Arg0 is an object output.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

        /// <summary>
        /// T2 and T3 carry no constraint, so these two arguments read object outputs; T5 and T6
        /// below are handled the same way.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();

        /// <summary>
        /// Result is the only output this wrapper adds. It is an object output because TResult is
        /// unconstrained, and it is found at output index 0 after the base outputs and at
        /// sync-member index 12.
        /// </summary>
        public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

        /// <summary>
        /// Names the runtime node class: it has the same name but lives in
        /// FrooxEngine.ProtoFlux.CoreNodes rather than this namespace, and it takes the same type
        /// arguments, so wrapper and node stay paired by arity and type arguments.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// Holds the runtime node this wrapper drives. It is null until Instantiate or
        /// AssociateInstanceInternal sets it and becomes null again after ClearInstance; only this
        /// class can assign it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        /// <summary>
        /// Exposes the same object as a plain INode, so it is null whenever TypedNodeInstance is.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A second Instantiate while a node is held throws InvalidOperationException, so
            // callers must call ClearInstance before asking for a fresh node.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
            // The node is stored before the cast. TypedNodeInstance is therefore set even when the
            // as-cast below yields null because N is not a type the node converts to.
            TypedNodeInstance = result;
            return result as N;
        }

        /// <summary>
        /// Attaches a node created elsewhere instead of making one. Unlike Instantiate, it does not
        /// check whether a node is already held; a matching node simply replaces the current one.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Any other node type is rejected with ArgumentException before the assignment, so the
            // held instance stays unchanged. This includes the eight-argument form and this class
            // with other type arguments.
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        /// <summary>
        /// Dropping the reference is what allows Instantiate to run again.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Adds seven argument slots after the base class's inputs. This must stay equal to the
        /// number of cases GetInputInternal answers.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Inputs are found by flat index. The base class is asked first; when it returns null, the
        /// switch treats index as counting from this class's first argument. For example, an index
        /// of 2 left after the base selects Arg2.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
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
                    // Past the last argument, the index is reduced by this class's seven slots, so
                    // a caller searching further sees it relative to what follows. For example, 9
                    // becomes 2 and null signals that nothing here matched.
                    index -= 7;
                    return null;
            }
        }

        /// <summary>
        /// Outputs follow the same scheme as inputs, but this class owns only one slot.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // After the base has had its turn, 0 selects Result. Any higher index is reduced by
            // one, so 3 becomes 2, and null is returned.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        /// <summary>
        /// All four wrappers report this same display name, so the name does not distinguish the
        /// arity or the 006C and 006D forms.
        /// </summary>
        public override string NodeName => "Function Proxy";

        /// <summary>
        /// Only the base setup runs here. The argument references and Result are public readonly
        /// fields reached through GetSyncMember.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            // Fixed member order: the three base members at 0 to 2, then the inherited Next and
            // Method at 3 and 4, Arg0 to Arg6 at 5 to 11, and Result at 12. Reordering would shift
            // every later index. A negative index or one above 12 throws
            // ArgumentOutOfRangeException.
            return index switch
            {
                0 => base.persistent,
                1 => base.updateOrder,
                2 => base.EnabledField,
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
                _ => throw new global::System.ArgumentOutOfRangeException(),
            };
        }

        /// <summary>
        /// Static parameterless factory that returns a new, unattached wrapper of exactly this
        /// closed generic type.
        /// </summary>
        public static SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
    /// <summary>
    /// Eight-argument form of the 006C wrapper. T7 is also constrained to unmanaged, so it adds
    /// Arg7 as a value input, and every count and index below grows by one.
    /// </summary>
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged
    {
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();

        /// <summary>
        /// Arg7 feeds the eighth argument of the Func and takes input slot 7; it is a value output
        /// because T7 is unmanaged.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();

        /// <summary>
        /// Result stays the single object output and moves to sync-member index 13 because Arg7
        /// precedes it.
        /// </summary>
        public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // The same single-instance rule applies as in the seven-argument form: this throws
            // while a node is held, otherwise it creates and stores the node and then casts it.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only the eight-argument node with these exact type arguments is accepted; a
            // seven-argument node with the same leading parameters throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight argument slots follow the base inputs, matching cases 0 to 7 of GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Index 7 after the base selects Arg7; indices 0 to 6 map to Arg0 to Arg6 as in the
        /// seven-argument form.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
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
                    // Beyond Arg7, the index is reduced by eight, so 10 becomes 2 for the caller.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Output 0 after the base is Result; anything higher drops by one and yields null.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            // Arg7 takes index 12, which moves Result to 13. Any index above 13 or below 0 throws
            // ArgumentOutOfRangeException.
            return index switch
            {
                0 => base.persistent,
                1 => base.updateOrder,
                2 => base.EnabledField,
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
                _ => throw new global::System.ArgumentOutOfRangeException(),
            };
        }

        /// <summary>
        /// Static parameterless factory for this eight-argument 006C wrapper.
        /// </summary>
        public static SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
    /// <summary>
    /// Seven-argument 006D form. T0 has no unmanaged constraint, so Arg0 is wired to an object
    /// output; only T1 and T4 are constrained and read value outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T4 : unmanaged
    {
        /// <summary>
        /// Arg0 reads an object output here, unlike the 006C classes, where it reads a value
        /// output.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();

        public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

        /// <summary>
        /// The paired runtime node is the 006D class of the same arity, not the 006C one.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws InvalidOperationException while a node is held; ClearInstance must come
            // first.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only the 006D node with these type arguments is accepted. A 006C node with the same
            // parameters is a different type and is rejected.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs are added after the base inputs, matching cases 0 to 6 of GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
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
                    // Past Arg6, the index drops by seven, so 8 becomes 1 for the caller.
                    index -= 7;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Index 0 after the base inputs is Result; any higher index is reduced by one.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            // The order matches the seven-argument 006C form: base members at 0 to 2, Next and
            // Method at 3 and 4, Arg0 to Arg6 at 5 to 11, Result at 12.
            return index switch
            {
                0 => base.persistent,
                1 => base.updateOrder,
                2 => base.EnabledField,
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
                _ => throw new global::System.ArgumentOutOfRangeException(),
            };
        }

        /// <summary>
        /// Static parameterless factory for the seven-argument 006D wrapper.
        /// </summary>
        public static SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
    /// <summary>
    /// Eight-argument 006D form. T1, T4 and T7 are unmanaged and read value outputs, while T0, T2,
    /// T3, T5, T6 and TResult use object outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Arg0 is an object output, as in the other 006D class.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();

        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();

        /// <summary>
        /// Arg7 is a value output because T7 is unmanaged; it is the eighth Func argument and sits
        /// at input slot 7.
        /// </summary>
        public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();

        public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // The same guard as in the other three classes: a held node makes Instantiate throw.
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only the eight-argument 006D node with these type arguments matches; any other node
            // raises ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight inputs follow the base inputs, one for each of the cases 0 to 7 of
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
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
                    // Past Arg7, the index is reduced by eight, so 11 becomes 3 for the caller.
                    index -= 8;
                    return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Output index 0 after the base is Result; higher indices are reduced by one and yield
            // null.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            // Arg7 is at 12 and Result at 13; indices outside 0 to 13 throw
            // ArgumentOutOfRangeException.
            return index switch
            {
                0 => base.persistent,
                1 => base.updateOrder,
                2 => base.EnabledField,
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
                _ => throw new global::System.ArgumentOutOfRangeException(),
            };
        }

        /// <summary>
        /// Static parameterless factory for the eight-argument 006D wrapper.
        /// </summary>
        public static SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
