/*
 * Binds an asynchronous ProtoFlux function of seven arguments, returning a Task of TResult, into
 * the data model. It matches the six-argument AsyncObjectFunctionProxy_0014 plus one unmanaged
 * argument, T6. Unmanaged arguments T0, T1, T3, T5 and T6 connect through value outputs, and T2
 * and T4 through object outputs. The proxy holds at most one runtime node, which Instantiate or
 * AssociateInstanceInternal binds and ClearInstance drops. It maps flat input and output indices
 * onto its slots after the base class has had its turn.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Generation3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // This slot is the extra argument of this arity, and it moves Result from member index 11
        // to 12 in GetSyncMember.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>); }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Guards against binding a second node. The reference cast keeps the test independent
            // of any equality operator on the node type.
            if ((global::System.Object)TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> t = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = t;
            return t as global::System.Object as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> v) {
                TypedNodeInstance = v;
                return;
            }
            // Reached for a null node or a node of another type, including the other arities of
            // this proxy, since each generic arity is a distinct type.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
        public override void ClearInstance() {
            // Only the reference is forgotten; the node itself is left alone, and Instantiate may
            // run again afterwards.
            TypedNodeInstance = null;
        }
        // Adds seven inputs to the base count, and GetInputInternal must resolve exactly seven of
        // its own indices to keep the two in step.
        public override int NodeInputCount { get => base.NodeInputCount + 7; }
        public override int NodeOutputCount { get => base.NodeOutputCount + 1; }
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            { if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef v) return v; }
            switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Seven slots are consumed here, so an index of 7 comes back as 0 and 12 as 5,
                // with null returned in both cases.
                index -= 7;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            { if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput v) return v; }
            if (index == 0) return Result;
            index -= 1;
            // Any index other than 0 is passed on, reduced by one, with null as the result.
            return null;
        }
        public override string NodeName { get => "Async Function Proxy"; }
        protected override void InitializeSyncMembers() {
            // The base is called first so that its members exist before this class adds its own.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // The five base members come first, then Arg0 to Arg6 at 5 to 11, and Result at 12.
        // Anything else throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // A parameterless factory for the proxy type itself, which is distinct from the runtime
        // node type that Instantiate creates.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
#pragma warning restore
