/*
 * Four binding classes connect an eight-argument asynchronous delegate call to a ProtoFlux node
 * graph. Each class wraps a runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, exposes eight argument inputs and one Result output,
 * and maps flat indices onto those members. The runtime node is either created with Instantiate or
 * attached with AssociateInstanceInternal, and ClearInstance releases it so that Instantiate can
 * run again. Input and output lookups ask the base proxy first and use the local members only when
 * the base returns null; whole sync-member indices run from the five base members through the
 * arguments to Result. The classes differ only in which type parameters are constrained to
 * unmanaged.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Binding for a delegate taking eight arguments and returning Task&lt;TResult&gt;, where T2,
    /// T3 and T6 must be unmanaged. Those three arguments are wired from value outputs and the
    /// other five from object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Objects)]
    public class AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        // Each ArgN references the graph output that supplies parameter N of the proxied delegate.
        // The reference kind follows the constraint: unmanaged parameters (here Arg2, Arg3 and
        // Arg6) use INodeValueOutput and the rest use INodeObjectOutput.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // Output that carries the TResult of the awaited task. It is an object output even though
        // TResult has no constraint.
        public NodeObjectOutput<TResult> Result;
        // Reports the runtime node type that this binding creates and accepts. Instantiate and
        // AssociateInstanceInternal test against this same closed generic type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Holds the one runtime node bound to this binding, or null when none is bound. Only
        // Instantiate, AssociateInstanceInternal and ClearInstance write it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node and records it, so a second call throws until ClearInstance
        // resets the field. The new node is returned cast to N with 'as', which gives null when N
        // does not fit the node type.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Attaches an existing runtime node instead of creating one. Unlike Instantiate, it has no
        // guard against replacing a node that is already bound. A node of any other type,
        // including null, raises ArgumentException.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Drops the reference to the runtime node, which allows a later Instantiate call.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds the eight argument inputs to the base count, and the output count adds the single
        // Result. These totals must stay in step with the cases in GetInputInternal and
        // GetOutputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Resolves an input by flat index. The base proxy gets the first chance and may adjust
        // index through the ref. If it returns null, the remaining index is read locally: 0 to 7
        // select Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Each case returns the SyncRef itself, not the output it points to, so an unconnected
            // argument is still returned here as an empty reference.
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Arg0;
                    }

                case int _ when index == 1:
                    {
                        return Arg1;
                    }

                case int _ when index == 2:
                    {
                        return Arg2;
                    }

                case int _ when index == 3:
                    {
                        return Arg3;
                    }

                case int _ when index == 4:
                    {
                        return Arg4;
                    }

                case int _ when index == 5:
                    {
                        return Arg5;
                    }

                case int _ when index == 6:
                    {
                        return Arg6;
                    }

                case int _ when index == 7:
                    {
                        return Arg7;
                    }

                default:
                    {
                        // An index past the local range is reduced by 8 and null is returned,
                        // which leaves it relative to whatever follows in the chain. For example,
                        // a remaining index of 9 comes back as 1.
                        index -= 8;
                        return null;
                    }
            }
        }

        // Uses the same chaining as the inputs, with a single local slot: a remaining 0 gives
        // Result, and anything else is reduced by 1 and yields null.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Result;
                    }

                default:
                    {
                        index -= 1;
                        return null;
                    }
            }
        }

        public override string NodeName => "Async Function Proxy";
        // The base members are created first, then the eight argument references and the Result
        // output. These fields are null until this runs, so index lookups depend on it having been
        // called.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        // Gives a fixed flat numbering of all 14 sync members: 0 to 4 are the base proxy members
        // (persistent, updateOrder, EnabledField, Next, Method), 5 to 12 are Arg0 to Arg7, and 13
        // is Result. Reordering these cases changes which member each index denotes.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return persistent;
                    }

                case int _ when index == 1:
                    {
                        return updateOrder;
                    }

                case int _ when index == 2:
                    {
                        return EnabledField;
                    }

                case int _ when index == 3:
                    {
                        return Next;
                    }

                case int _ when index == 4:
                    {
                        return Method;
                    }

                // Argument members begin after the five base members, so ArgN sits at index N + 5.
                // For example, Arg3 is at 8.
                case int _ when index == 5:
                    {
                        return Arg0;
                    }

                case int _ when index == 6:
                    {
                        return Arg1;
                    }

                case int _ when index == 7:
                    {
                        return Arg2;
                    }

                case int _ when index == 8:
                    {
                        return Arg3;
                    }

                case int _ when index == 9:
                    {
                        return Arg4;
                    }

                case int _ when index == 10:
                    {
                        return Arg5;
                    }

                case int _ when index == 11:
                    {
                        return Arg6;
                    }

                case int _ when index == 12:
                    {
                        return Arg7;
                    }

                case int _ when index == 13:
                    {
                        return Result;
                    }

                default:
                    {
                        // Indices below 0 or above 13 have no member and throw.
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        // Static factory that returns a new binding with no runtime node bound and no arguments
        // connected.
        public static AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Binding for the same eight-argument async delegate shape, with T0, T1, T3 and T6 constrained
    /// to unmanaged. That gives four value-wired arguments, the most of the four classes here.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Objects)]
    public class AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        // Arg0, Arg1, Arg3 and Arg6 reference value outputs because their type parameters are
        // unmanaged. Arg2, Arg4, Arg5 and Arg7 reference object outputs.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // The result of the awaited Task<TResult>, exposed as an object output.
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creates and stores a fresh runtime node. It throws if one is already stored, so callers
        // must call ClearInstance before creating another.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Binds an existing node after a type check against the exact closed generic runtime type.
        // A mismatched or null node throws ArgumentException.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Base inputs are resolved first. With a local remainder of 0 to 7 the matching argument
        // reference is returned; otherwise the index is reduced by 8 and null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Arg0;
                    }

                case int _ when index == 1:
                    {
                        return Arg1;
                    }

                case int _ when index == 2:
                    {
                        return Arg2;
                    }

                case int _ when index == 3:
                    {
                        return Arg3;
                    }

                case int _ when index == 4:
                    {
                        return Arg4;
                    }

                case int _ when index == 5:
                    {
                        return Arg5;
                    }

                case int _ when index == 6:
                    {
                        return Arg6;
                    }

                case int _ when index == 7:
                    {
                        return Arg7;
                    }

                default:
                    {
                        // A remaining index of 8 becomes 0 here, ready for the next lookup in the
                        // chain.
                        index -= 8;
                        return null;
                    }
            }
        }

        // Only one local output exists, so a remainder of 0 returns Result and any other value is
        // reduced by 1.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Result;
                    }

                default:
                    {
                        index -= 1;
                        return null;
                    }
            }
        }

        public override string NodeName => "Async Function Proxy";
        // Calls the base first so the base members exist before the local ones. The reference
        // kinds created here must match the field declarations above.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        // Uses the same 14-slot layout as the other bindings: five base members, then Arg0 to Arg7
        // at 5 to 12, then Result at 13. The layout is independent of which arguments are value or
        // object references.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return persistent;
                    }

                case int _ when index == 1:
                    {
                        return updateOrder;
                    }

                case int _ when index == 2:
                    {
                        return EnabledField;
                    }

                case int _ when index == 3:
                    {
                        return Next;
                    }

                case int _ when index == 4:
                    {
                        return Method;
                    }

                case int _ when index == 5:
                    {
                        return Arg0;
                    }

                case int _ when index == 6:
                    {
                        return Arg1;
                    }

                case int _ when index == 7:
                    {
                        return Arg2;
                    }

                case int _ when index == 8:
                    {
                        return Arg3;
                    }

                case int _ when index == 9:
                    {
                        return Arg4;
                    }

                case int _ when index == 10:
                    {
                        return Arg5;
                    }

                case int _ when index == 11:
                    {
                        return Arg6;
                    }

                case int _ when index == 12:
                    {
                        return Arg7;
                    }

                case int _ when index == 13:
                    {
                        return Result;
                    }

                default:
                    {
                        // Any index outside 0 to 13 throws ArgumentOutOfRangeException.
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        // Returns a new, unbound binding of this exact generic shape.
        public static AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Binding where T1, T3 and T6 are unmanaged. Arguments 1, 3 and 6 read from value outputs, and
    /// 0, 2, 4, 5 and 7 read from object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Objects)]
    public class AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        // The argument references alternate between object and value kinds by parameter position,
        // following the unmanaged constraints on the class.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // Receives the delegate's awaited TResult as an object output.
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Builds the runtime node only when none is bound. The stored node is what NodeInstance
        // exposes afterwards.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the matching runtime node type and stores it. Any other node type throws.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Sets the bound node back to null. NodeInstance then returns null until a node is bound
        // again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Base inputs are checked first. If none matches, local indices 0 to 7 map directly onto
        // Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Arg0;
                    }

                case int _ when index == 1:
                    {
                        return Arg1;
                    }

                case int _ when index == 2:
                    {
                        return Arg2;
                    }

                case int _ when index == 3:
                    {
                        return Arg3;
                    }

                case int _ when index == 4:
                    {
                        return Arg4;
                    }

                case int _ when index == 5:
                    {
                        return Arg5;
                    }

                case int _ when index == 6:
                    {
                        return Arg6;
                    }

                case int _ when index == 7:
                    {
                        return Arg7;
                    }

                default:
                    {
                        // Leaves the index 8 lower for later lookups. For example, a remaining 12
                        // becomes 4.
                        index -= 8;
                        return null;
                    }
            }
        }

        // The single local output slot works as in the other bindings.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Result;
                    }

                default:
                    {
                        index -= 1;
                        return null;
                    }
            }
        }

        public override string NodeName => "Async Function Proxy";
        // Creates the base members, then one reference per argument with the kind its constraint
        // requires, then the output.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        // Flat member numbering is the same as in the sibling classes, so index 10 is Arg5 and
        // index 13 is Result.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return persistent;
                    }

                case int _ when index == 1:
                    {
                        return updateOrder;
                    }

                case int _ when index == 2:
                    {
                        return EnabledField;
                    }

                case int _ when index == 3:
                    {
                        return Next;
                    }

                case int _ when index == 4:
                    {
                        return Method;
                    }

                case int _ when index == 5:
                    {
                        return Arg0;
                    }

                case int _ when index == 6:
                    {
                        return Arg1;
                    }

                case int _ when index == 7:
                    {
                        return Arg2;
                    }

                case int _ when index == 8:
                    {
                        return Arg3;
                    }

                case int _ when index == 9:
                    {
                        return Arg4;
                    }

                case int _ when index == 10:
                    {
                        return Arg5;
                    }

                case int _ when index == 11:
                    {
                        return Arg6;
                    }

                case int _ when index == 12:
                    {
                        return Arg7;
                    }

                case int _ when index == 13:
                    {
                        return Result;
                    }

                default:
                    {
                        // Indices with no mapped member throw rather than returning null.
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        // Static constructor helper for an unbound binding.
        public static AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Binding where T0, T3 and T6 are unmanaged. Arguments 0, 3 and 6 therefore use value-output
    /// references, and the other five use object-output references.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Objects)]
    public class AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        // Arg0 is a value reference here, while Arg1 and Arg2 are object references. This is the
        // only position pattern that differs from the 00B5 binding's.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // Object output for the task result.
        public NodeObjectOutput<TResult> Result;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node once and refuses a second creation while one is bound.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Type-checks the given node and binds it, or throws ArgumentException naming the expected
        // type.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs and one output are added to the base counts, matching the local cases
        // below.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Lookup order is base first, then Arg0 to Arg7 for a remainder of 0 to 7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Arg0;
                    }

                case int _ when index == 1:
                    {
                        return Arg1;
                    }

                case int _ when index == 2:
                    {
                        return Arg2;
                    }

                case int _ when index == 3:
                    {
                        return Arg3;
                    }

                case int _ when index == 4:
                    {
                        return Arg4;
                    }

                case int _ when index == 5:
                    {
                        return Arg5;
                    }

                case int _ when index == 6:
                    {
                        return Arg6;
                    }

                case int _ when index == 7:
                    {
                        return Arg7;
                    }

                default:
                    {
                        // For example, a remainder of 11 leaves as 3 with a null result.
                        index -= 8;
                        return null;
                    }
            }
        }

        // Returns Result for a local remainder of 0, and otherwise reduces the index by 1 and
        // returns null.
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return Result;
                    }

                default:
                    {
                        index -= 1;
                        return null;
                    }
            }
        }

        public override string NodeName => "Async Function Proxy";
        // Base initialisation runs before the local members are created, as in the other three
        // bindings.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeObjectOutput<TResult>();
        }

        // Maps indices 0 to 13 onto the base members, then the arguments, then Result. For
        // example, index 12 is Arg7.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case int _ when index == 0:
                    {
                        return persistent;
                    }

                case int _ when index == 1:
                    {
                        return updateOrder;
                    }

                case int _ when index == 2:
                    {
                        return EnabledField;
                    }

                case int _ when index == 3:
                    {
                        return Next;
                    }

                case int _ when index == 4:
                    {
                        return Method;
                    }

                case int _ when index == 5:
                    {
                        return Arg0;
                    }

                case int _ when index == 6:
                    {
                        return Arg1;
                    }

                case int _ when index == 7:
                    {
                        return Arg2;
                    }

                case int _ when index == 8:
                    {
                        return Arg3;
                    }

                case int _ when index == 9:
                    {
                        return Arg4;
                    }

                case int _ when index == 10:
                    {
                        return Arg5;
                    }

                case int _ when index == 11:
                    {
                        return Arg6;
                    }

                case int _ when index == 12:
                    {
                        return Arg7;
                    }

                case int _ when index == 13:
                    {
                        return Result;
                    }

                default:
                    {
                        // Out-of-range indices throw, as in the sibling classes.
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        // Factory for a fresh, unbound instance of this binding.
        public static AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

}
