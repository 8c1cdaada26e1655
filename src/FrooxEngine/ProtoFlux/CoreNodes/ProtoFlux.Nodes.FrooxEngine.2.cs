/*
 * Each class below wraps an asynchronous function node for the data model. It holds one
 * synchronized reference per argument of a Func delegate that returns Task<TResult>, plus a Result
 * output. It creates or binds one runtime node of the same name and type parameters under
 * FrooxEngine.ProtoFlux.CoreNodes. Arguments whose type parameter is constrained to unmanaged are
 * wired to value outputs, and all others to object outputs. Input and output lookups pass a
 * running index through the base class first, then resolve what is left against this class's own
 * slots, while sync members use one fixed absolute table.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    #pragma warning disable CS0109

    /// <summary>
    /// Eight-argument variant in which T3, T5 and T7 are unmanaged and so are read from value
    /// outputs, while T0, T1, T2, T4 and T6 come from object outputs. TResult is unconstrained, so
    /// the result is exposed through an object output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.All3)]
    public class AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        // Link to the output of another node that feeds the first argument of the delegate.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        
        // Value output rather than object output because T3 is constrained to unmanaged; Arg5 and
        // Arg7 follow the same rule.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        
        // Single output of the node; it is an object output even when TResult is a value type,
        // since TResult carries no unmanaged constraint.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Runtime node type this wrapper stands for; it has the same name and type parameters but
        // lives in the FrooxEngine.ProtoFlux.CoreNodes namespace, not this one.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Runtime node bound to this wrapper. It is null until Instantiate or
        // AssociateInstanceInternal succeeds, and null again after ClearInstance; the private
        // setter keeps those three methods the only writers.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        // Untyped view of TypedNodeInstance, null whenever no runtime node is bound.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node once per binding, and a second call before ClearInstance
        // throws. The instance is stored before the cast to N, so if N is not a type the node
        // converts to, the caller gets null while TypedNodeInstance still holds the new node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Binds an existing runtime node instead of creating one. Only this generic node type or a
        // type derived from it is accepted, and anything else gets an ArgumentException naming the
        // expected type. Unlike Instantiate, no check is made for an instance already present, so
        // a second call replaces it.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Drops the binding so Instantiate may run again; only the reference is cleared, and the
        // runtime node itself is not touched.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds the eight argument inputs to the count the base class reports; this must equal the
        // cases GetInputInternal answers and the amount its default branch subtracts.
        public override int NodeInputCount => base.NodeInputCount + 8;

        // One output, Result, beyond the inherited outputs.
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Resolves one input slot through a shared running index. The base class is asked first,
        // and when it returns null the index left in place is treated as local to this class.
        // Example: local 3 returns Arg3, while local 10 is not owned here, so it becomes 2 and
        // null is returned for the next layer to continue from 2.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var inner = base.GetInputInternal(ref index);
            // A non-null result means the index named an inherited input, which is returned as is.
            if (inner != null)
                return inner;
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
                    // Subtracting the eight slots owned here keeps the index meaningful to any
                    // caller that continues the search past this class.
                    index -= 8;
                    return null;
            }
        }

        // Same running-index scheme as GetInputInternal, applied to outputs: local 0 is Result,
        // and any other index is reduced by one and gives null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var inner = base.GetOutputInternal(ref index);
            if (inner != null)
                return inner;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        // Display name shared by every variant in this file, so the argument layout cannot be told
        // from the name.
        public override string NodeName => "Async Function Proxy";

        // Base members are created first, then Arg0 to Arg7 and Result, in the same order
        // GetSyncMember numbers them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Fixed table from member index to sync member. Indices 0 to 4 are the inherited
        // persistent, updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; and 13
        // is Result. Adding or reordering an argument shifts Result and must be mirrored here, and
        // any index outside 0 to 13 throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Static factory returning a new wrapper with no runtime node bound; the new modifier
        // hides any inherited __New of the same name.
        public static new AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Seven-argument variant whose first three arguments and T5 are unmanaged and read from value
    /// outputs; T3, T4 and T6 come from object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.All3)]
    public class AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        // Value output because T0 is unmanaged; Arg1, Arg2 and Arg5 follow the same rule.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        
        // Object output because T3 has no unmanaged constraint, as with Arg4 and Arg6.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Same single-creation rule as the other variants: it throws InvalidOperationException if
        // a node is already bound.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Accepts only the seven-argument runtime node. The eight-argument node of the same name
        // is a different generic type, so it is rejected.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven inputs, one fewer than the eight-argument classes, so the default branch of
        // GetInputInternal subtracts seven.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Local indices 0 to 6 map to Arg0 to Arg6. For example, local 7 is not owned here, so it
        // becomes 0 and null is returned, handing the lookup to the next layer at its first slot.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var inner = base.GetInputInternal(ref index);
            if (inner != null)
                return inner;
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

        // One output only: local 0 is Result, and otherwise the index drops by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var inner = base.GetOutputInternal(ref index);
            if (inner != null)
                return inner;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Fields are created after the base members, Arg0 to Arg6 then Result, matching
        // GetSyncMember.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // With seven arguments, Result sits at index 12 rather than 13; indices 0 to 4 are still
        // the inherited members, and anything past 12 throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Result;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Factory for a fresh, unbound seven-argument wrapper.
        public static new AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }

    /// <summary>
    /// Eight-argument variant that shares its name with the class above; C# keeps the two apart by
    /// their count of type parameters. T0, T1, T2, T5 and T7 are unmanaged and read from value
    /// outputs, while T3, T4 and T6 come from object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.All3)]
    public class AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        
        // Extra value-output argument that this variant adds after the seven of the class above,
        // since T7 is unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already bound; otherwise it creates and records the eight-argument
        // runtime node before casting it to N.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // The type test tells this node apart from the seven-argument node of the same name, so
        // binding a node with the wrong arity fails with an ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs, matching cases 0 to 7 below and the subtraction in the default branch.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Example: local index 7 returns Arg7, while local 8 becomes 0 and returns null.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var inner = base.GetInputInternal(ref index);
            if (inner != null)
                return inner;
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
                    index -= 8;
                    return null;
            }
        }

        // Result is the only output, and unowned indices drop by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var inner = base.GetOutputInternal(ref index);
            if (inner != null)
                return inner;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Arg7 is created between Arg6 and Result, which keeps creation order in step with indices
        // 12 and 13 in GetSyncMember.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Same layout as the first eight-argument class: Arg0 to Arg7 at 5 to 12, and Result at
        // 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                case 13:
                    return Result;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Returns a new, unbound instance of this eight-argument wrapper.
        public static new AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }

    /// <summary>
    /// Seven-argument variant with T1, T2 and T5 unmanaged and read from value outputs, and T0, T3,
    /// T4 and T6 read from object outputs. It differs from the seven-argument class above only in
    /// that Arg0 is an object output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.All3)]
    public class AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        // Object output because T0 has no unmanaged constraint here, unlike Arg0 in both classes
        // of the name above.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        
        // Value output for the unmanaged T1; Arg2 and Arg5 follow the same rule.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node at most once until ClearInstance; the cast to N yields null for
        // an incompatible N.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Binds an existing node of this generic type or a derived one, replacing any node bound
        // earlier; other nodes throw ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven inputs on top of the base count.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Example: local 6 returns Arg6, while local 9 becomes 2 and returns null.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var inner = base.GetInputInternal(ref index);
            if (inner != null)
                return inner;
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

        // Output lookup: Result at local 0; otherwise the index drops by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var inner = base.GetOutputInternal(ref index);
            if (inner != null)
                return inner;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        // Creation order is Arg0 to Arg6 then Result, the order GetSyncMember uses.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 5 to 11 are Arg0 to Arg6 and 12 is Result; anything beyond 12 throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Result;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Factory for a fresh wrapper with no runtime node bound.
        public static new AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }

    #pragma warning restore CS0109
}
