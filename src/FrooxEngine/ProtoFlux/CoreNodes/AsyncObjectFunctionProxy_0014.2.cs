/*
 * Binds an asynchronous ProtoFlux function of six arguments, returning a Task of TResult, into the
 * data model, around the runtime node of the same name in the FrooxEngine.ProtoFlux.CoreNodes
 * namespace. Arguments T0, T1, T3 and T5 are unmanaged and are wired as value outputs, while T2
 * and T4 are wired as object outputs, each through a synced reference. NodeInstance returns
 * nothing until Instantiate or AssociateInstanceInternal binds the runtime node. ClearInstance
 * must run before Instantiate can bind a new one.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Generation3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
    {
        // Argument slots follow the delegate's parameter order, so Arg2 and Arg4 are the
        // object-typed slots between value-typed neighbours.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>); }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node and records it before returning, so NodeInstance reflects it
        // even if the cast to N fails.
        public override N Instantiate<N>() {
            if ((global::System.Object)TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> t = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = t;
            return t as global::System.Object as N;
        }
        // Binds a node built elsewhere. Unlike Instantiate, it overwrites an already bound
        // instance without complaint.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> v) {
                TypedNodeInstance = v;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount { get => base.NodeInputCount + 6; }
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
            default:
                // An index beyond Arg5 loses the six slots counted here and yields null. For
                // example, 9 comes back as 3 for the next lookup.
                index -= 6;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            { if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput v) return v; }
            // Zero is Result. Otherwise one slot is subtracted, so a caller walking the outputs
            // sees that this class held exactly one.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName { get => "Async Function Proxy"; }
        protected override void InitializeSyncMembers() {
            // Base members are created first, then each argument reference and Result; these
            // fields stay null until this runs.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Indices 0 to 4 are the base members, 5 to 10 the six arguments, and 11 is Result. Twelve
        // or more, or any negative index, throws.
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
            11 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Returns a new proxy; the runtime node is created later by Instantiate.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
#pragma warning restore
