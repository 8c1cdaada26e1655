/*
 * Defines four wrapper components. Each one stands for a runtime node that takes eight arguments
 * and produces one value result. They differ only in which arguments are wired as value outputs,
 * which is where the type parameter is constrained to unmanaged, and which are wired as object
 * outputs. Each wrapper either creates its runtime node in Instantiate or adopts an existing one
 * in AssociateInstanceInternal, and keeps it in TypedNodeInstance until ClearInstance drops it.
 * Its eight argument references and its result output are exposed after the inputs and outputs the
 * base class reports. InitializeSyncMembers must run before these members are read, and
 * GetSyncMember lists them in one fixed order after five inherited members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// In this wrapper T0, T1, T4 and T5 are constrained to unmanaged, so Arg0, Arg1, Arg4 and Arg5
    /// are value links. Arg2, Arg3, Arg6 and Arg7 link to object outputs. TResult is unmanaged too,
    /// so the result is a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.StructFludDouble)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // The runtime node class is named by its global path. Inside this namespace, a bare
        // FrooxEngine.ProtoFlux.CoreNodes would resolve to the nested
        // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, and the bare class name would mean this
        // wrapper itself.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Holds the runtime node this wrapper is bound to, or null when none is bound. It is set
        // only by Instantiate, AssociateInstanceInternal and ClearInstance, because the setter is
        // private.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        // Exposes the same bound node through the untyped INode view the base class works with; it
        // is null whenever TypedNodeInstance is.
        public override INode NodeInstance => TypedNodeInstance;

        // Creates a fresh runtime node and binds it. A second call without an intervening
        // ClearInstance throws instead of silently replacing the bound node.
        public override N Instantiate<N>() 
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            // The node is stored before the cast. If N is a type the node cannot be converted to,
            // the caller gets null, yet the wrapper stays bound to the new node.
            return instance as N;
        }

        // Binds an existing runtime node instead of creating one. The type test accepts this node
        // class or a subclass of it. Anything else throws ArgumentException naming the expected
        // type and leaves the current binding untouched.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        // Drops the binding so that Instantiate may be called again. Nothing is done to the
        // runtime node itself here.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Each argument is a synchronized reference to another node's output of the matching
        // parameter type. A reference to INodeValueOutput is used where the parameter is
        // unmanaged, and INodeObjectOutput is used elsewhere.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        // Result is an output owned by this wrapper, not a reference, so other nodes' argument
        // references can point at it.
        public NodeValueOutput<TResult> Result;

        // The eight arguments are counted after whatever inputs the base class declares. This
        // count must stay equal to the number of cases GetInputInternal serves, or lookups by
        // index will fall short or overrun.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base class is asked first. When it returns null, index is treated as local to this
        // class, so 0 through 7 select Arg0 through Arg7 in declaration order.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
                return syncRef;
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
                    {
                        // Past the last argument, subtracting 8 passes the remaining offset back
                        // through the ref parameter for further lookup. For example, a local index
                        // of 10 leaves index at 2 and returns null.
                        index -= 8;
                        return null;
                    }
            }
        }

        // Outputs are layered the same way. After the base outputs, local index 0 is Result, and
        // any higher index is reduced by 1, so a local 3 comes back as 2 with null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        // This display name is shared by every wrapper in this group, whatever its argument kinds.
        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00CC()
        {
        }

        // Base members are created first, then each argument reference and the result output.
        // Until this runs the fields are null, and GetInputInternal, GetOutputInternal and
        // GetSyncMember would hand out null members.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Maps a fixed ordinal to each synchronized member. Ordinals 0 to 4 are the inherited
        // persistent, updateOrder, EnabledField, Next and Method, Arg0 to Arg7 take 5 to 12, and
        // Result is 13; for example, index 9 is Arg4. Reordering these cases changes which member
        // each ordinal denotes. Any index outside 0 to 13 throws ArgumentOutOfRangeException.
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
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory that returns a new, unbound wrapper through the parameterless
        // constructor.
        public static SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Same shape as the wrapper above, except that T0 is not constrained to unmanaged. Only T1, T4
    /// and T5 arrive through value links, and Arg0 joins Arg2, Arg3, Arg6 and Arg7 as an object
    /// link.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.StructFludDouble)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // Names the runtime node by its global path for the same namespace reason as above. The
        // node class shares this wrapper's name and type parameters.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already bound. Otherwise it creates, stores and returns the node,
        // and the cast yields null when N does not fit while the binding still holds.
        public override N Instantiate<N>() 
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Accepts only the matching runtime node class or a subclass. On a failed type test it
        // throws, and the earlier binding is kept.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        // Clearing makes a later Instantiate call legal again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Arg0 refers to an object output here. That is the only difference from the wrapper
        // above, both in these fields and in InitializeSyncMembers.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;

        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base inputs, local indices 0 to 7 select Arg0 to Arg7. Larger ones are reduced
        // by 8 and answered with null; for example, local 8 becomes 0.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
                return syncRef;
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
                    {
                        index -= 8;
                        return null;
                    }
            }
        }

        // The single Result sits at local output index 0. Any other local index is reduced by 1,
        // and the method returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00CD()
        {
        }

        // Arg0 is created as an object reference so that it matches its field type. Base members
        // are still created first.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Same ordinal layout as the previous wrapper: five inherited members, then the eight
        // arguments at 5 to 12, and Result at 13. For example, index 5 returns Arg0, an object
        // link here.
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
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Factory returning an unbound wrapper. A node must still be created or associated before
        // TypedNodeInstance is non-null.
        public static SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00CD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Here T0 is unmanaged but T1 is not, the mirror of the previous wrapper. Arg0, Arg4 and Arg5
    /// are value links, while Arg1, Arg2, Arg3, Arg6 and Arg7 are object links.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.StructFludDouble)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // The global qualification is again needed to reach the runtime node class rather than
        // this wrapper of the same name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // A second call without ClearInstance throws InvalidOperationException. Otherwise the new
        // node is bound before being cast to N.
        public override N Instantiate<N>() 
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Binds a node created elsewhere if it is this wrapper's node class or a subclass. Any
        // other node throws ArgumentException.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Arg1 refers to an object output because T1 carries no unmanaged constraint. Arg0 refers
        // to a value output because T0 does.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;

        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Inputs the base class does not claim map as local 0 to 7 onto Arg0 to Arg7. Anything
        // further is reduced by 8 and answered with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
                return syncRef;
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
                    {
                        index -= 8;
                        return null;
                    }
            }
        }

        // After the base outputs, local 0 returns Result. Higher local indices drop by 1, and the
        // method returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00CE()
        {
        }

        // The created reference kinds follow the field declarations: value references for Arg0,
        // Arg4 and Arg5, object references for the rest.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Ordinals 5 through 12 are the arguments in declaration order, and 13 is Result; for
        // example, index 6 is Arg1, an object link in this wrapper. Ordinals beyond 13 throw.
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
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00CE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T4, T5 and TResult are constrained to unmanaged. Arg4 and Arg5 are therefore the sole
    /// value links, the other six arguments are object links, and the result stays a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.StructFludDouble)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // Global path to the runtime node class. Without it the name would resolve to this wrapper
        // or to the nested namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Instantiating while a node is bound throws. Call ClearInstance first to replace the
        // node.
        public override N Instantiate<N>() 
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Adopts an existing node only when the type test passes. A mismatched node throws, and
        // the current binding stays as it was.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Arg0 through Arg3, Arg6 and Arg7 refer to object outputs. Arg4 and Arg5 refer to value
        // outputs, matching their unmanaged constraints.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeValueOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeObjectOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;

        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Local input indices 0 to 7 select the arguments after the base inputs. Any later index
        // is reduced by 8 and answered with null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
                return syncRef;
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
                    {
                        index -= 8;
                        return null;
                    }
            }
        }

        // Result is local output 0. A larger local index, for example 1, becomes 0 and returns
        // null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00CF()
        {
        }

        // Base members are created first, then the object and value references in the order the
        // fields are declared, and finally the Result output.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // The layout is shared with all three wrappers above: inherited members at 0 to 4,
        // arguments at 5 to 12, and Result at 13. Any other index throws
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
                    return Arg7;
                case 13:
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Factory producing a new wrapper with no bound node.
        public static SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
