/*
 * Defines four generic data-model proxies. Each one binds a single runtime function-proxy node
 * from global::FrooxEngine.ProtoFlux.CoreNodes to synchronized fields. Every proxy holds one
 * SyncRef per delegate argument and one NodeValueOutput for the unmanaged result. A SyncRef points
 * at another node's value output when its type parameter is constrained to unmanaged, and at an
 * object output otherwise. A proxy binds at most one runtime node at a time: Instantiate creates
 * it, AssociateInstanceInternal adopts one, and ClearInstance drops it. Inputs, outputs and sync
 * members are found by integer index, with this class's slots placed after those of
 * DataModelMethodProxy.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument proxy. Arguments 0, 2, 3, 6 and 7 are wired to INodeValueOutput fields, and
    /// 1, 4 and 5 to INodeObjectOutput fields. The where clauses decide this split, because only
    /// the unmanaged type parameters are used with value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.AllValueTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Each Arg field references another node's output that supplies the matching delegate
        // argument. The order Arg0 to Arg7 here is the order GetInputInternal,
        // InitializeSyncMembers and GetSyncMember all follow.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Unlike the Arg references, Result is an output this proxy owns. It is created in
        // InitializeSyncMembers and is the only output this class adds.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        // Uses global:: so the type named is the runtime node in FrooxEngine.ProtoFlux.CoreNodes,
        // not this proxy in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Instantiate and AssociateInstanceInternal set this, and ClearInstance resets it to null.
        // A non-null value means a runtime node is bound, and NodeInstance returns the same object
        // typed as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node only when none is bound, stores it, then returns it through an
        // as cast. If the caller asks for an N the node is not, the result is null, but the node
        // stays bound because it was stored first.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // A second call without ClearInstance in between throws here and keeps the first
                // node bound.
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        // Adopts a node created elsewhere. Anything other than this exact closed generic type
        // throws ArgumentException and leaves TypedNodeInstance unchanged, including a null node
        // or the same class with other type arguments.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        // Only nulls the reference and leaves the Arg links and Result alone. Instantiate can
        // succeed again only after this call.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The added 8 must equal the number of cases in GetInputInternal, so that every index
        // below NodeInputCount reaches an Arg field.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Asks the base class first with the same ref index and returns its answer if it is not
        // null. Only then does the switch read index as counting from Arg0, so an index of 3 at
        // that point returns Arg3.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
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
                // On a miss, this class's 8 slots are subtracted and null is returned. For
                // example, an index of 10 leaves as 2, counted from whatever comes after these
                // inputs.
                index -= 8;
                return null;
            }
        }

        // Chains to the base the same way inputs do, but with one slot. An index of 0 after the
        // base is Result; any other index is reduced by 1 and null is returned, so 3 leaves as 2.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index -= 1;
            return null;
        }

        // All four proxies here share this display name, so only their types tell them apart.
        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0032() { }

        // Base members are created first, then each field in declaration order. Any member
        // GetSyncMember can return must be assigned here, or that index would give back null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Maps a flat index to a member. Indexes 0 to 4 are the inherited persistent, updateOrder,
        // EnabledField, Next and Method. Indexes 5 to 12 are Arg0 to Arg7, so Argk sits at k + 5,
        // and 13 is Result. Any other index, negative ones included, throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            case 12:
                return this.Arg7;
            case 13:
                return this.Result;
            default:
                throw new System.ArgumentOutOfRangeException();
            }
        }

        // Static factory that returns a new proxy without binding a node. Written without
        // global::, the name FrooxEngine.ProtoFlux.CoreNodes resolves from inside this namespace
        // to FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, so it builds this proxy class and not
        // the runtime node.
        public static FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Six-argument proxy. Arguments 2 and 3 are unmanaged and wired as value inputs, while 0, 1, 4
    /// and 5 have no constraint and are wired as object inputs. This name is shared with the next
    /// two classes, and C# tells the three apart by their number of type parameters: 7, 8 and 9.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.AllValueTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
    {
        // Arg0 takes an object output here, unlike the first class, where T0 is unmanaged and Arg0
        // takes a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        // Result is the one output of this class, found at output index 0 after the base outputs.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Same single-node rule as the first class: a proxy never holds two runtime nodes, so
            // ClearInstance must run before another Instantiate.
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The type test uses the full seven-parameter closed type. A seven-parameter proxy
            // cannot adopt the eight- or nine-parameter node of the same name, even though the
            // class names match.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // 6 inputs, matching cases 0 to 5 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            // Reached only when the base returned null. Index 0 is Arg0 and 5 is Arg5.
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
            default:
                // An index of 9 at this point leaves as 3, and null tells the caller the slot is
                // not here.
                index -= 6;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0033() { }

        // Creates the six Arg references and Result after the base members, in the order
        // GetSyncMember lists them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Same leading five inherited members as the first class, then Arg0 to Arg5 at 5 to 10 and
        // Result at 11. Index 12 and above throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            case 10:
                return this.Arg5;
            case 11:
                return this.Result;
            default:
                throw new System.ArgumentOutOfRangeException();
            }
        }

        // Resolves the same way as the first factory, so it builds this seven-parameter proxy.
        public static FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant of the layout above. It adds Arg6 as a value input, which is why T6
    /// also carries the unmanaged constraint.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.AllValueTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        // Arg6 is the only field added over the six-argument class. It takes input slot 6 and sync
        // index 11, which moves Result to 12.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // 7 inputs, Arg0 to Arg6. This count and the switch in GetInputInternal must change
        // together.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            // Cases 0 to 6 match the seven Arg fields in declaration order.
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
                // Subtracts the seven local slots. For example, an index of 7 leaves as 0,
                // pointing at the first slot past this class.
                index -= 7;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            if (index == 0)
            {
                return this.Result;
            }
            // Only Result is local, so a miss takes off one slot.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0033() { }

        // Field creation order matches GetSyncMember's numbering from 5 upward.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Indexes 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any
        // other index throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            case 12:
                return this.Result;
            default:
                throw new System.ArgumentOutOfRangeException();
            }
        }

        // Builds a fresh proxy of this eight-parameter class, with no runtime node bound yet.
        public static FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant with the same value and object split as the first class, except for
    /// Arg0. Arg0 is an object input here because T0 has no unmanaged constraint.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.AllValueTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        // Arg0 and Arg1 are both object references. Arg2, Arg3, Arg6 and Arg7 are value
        // references, and Arg4 and Arg5 are object references.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws if a node is already bound. After ClearInstance, a new node can be created.
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Matches only the nine-parameter closed type, so the seven- and eight-parameter
            // classes with this name are rejected.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // 8 inputs here, the same count as the first class, because both wrap eight-argument
        // delegates.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            // The switch maps the local index 0 to 7 directly onto Arg0 to Arg7.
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
                // An index of 12 leaves as 4 when none of the eight local inputs matches.
                index -= 8;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            if (index == 0)
            {
                return this.Result;
            }
            // Any nonzero index past the base drops by one, so 1 leaves as 0.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_0033() { }

        protected override void InitializeSyncMembers()
        {
            // Runs after the base so inherited members such as Method exist before the argument
            // references are made.
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Same numbering as the first class: inherited members 0 to 4, Arg0 to Arg7 at 5 to 12,
        // and Result at 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            case 12:
                return this.Arg7;
            case 13:
                return this.Result;
            default:
                throw new System.ArgumentOutOfRangeException();
            }
        }

        // The unqualified name resolves to this proxy, so the factory returns a proxy object, not
        // a runtime node.
        public static FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
