/*
 * Binds an asynchronous ProtoFlux function of five arguments, returning a Task of TResult, into
 * the data model. It is the five-argument form of AsyncObjectFunctionProxy_0014, whose six- and
 * seven-argument forms differ only by type parameter count. T0, T1 and T3 are unmanaged and use
 * value outputs, while T2 and T4 use object outputs. Instantiate or AssociateInstanceInternal
 * binds a single runtime node, which ClearInstance drops. The lookups hand the base class the
 * first look at an index before resolving Arg0 to Arg4 and Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Generation3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
    {
        // A value-output reference, matching the unmanaged constraint on T0, while Arg2 and Arg4
        // below take object outputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        // The single output of this node, typed by TResult, the result type of the delegate's
        // Task.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>); }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Throws if a node is already bound, so each bind must be followed by ClearInstance
            // before the next Instantiate.
            if ((global::System.Object)TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> t = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = t;
            return t as global::System.Object as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // A successful match replaces any node bound before, with no check like the one in
            // Instantiate.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> v) {
                TypedNodeInstance = v;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>)?.ToString());
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Five inputs and one output are added here. A change to the argument list must update
        // these counts, the switch below and GetSyncMember together.
        public override int NodeInputCount { get => base.NodeInputCount + 5; }
        public override int NodeOutputCount { get => base.NodeOutputCount + 1; }
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            { if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef v) return v; }
            switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                // Five slots are consumed here, so index 5 returns null and leaves 0 for use past
                // this class.
                index -= 5;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            { if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput v) return v; }
            if (index == 0) return Result;
            // Index 0 is Result; for example, 2 yields null and becomes 1.
            index -= 1;
            return null;
        }
        public override string NodeName { get => "Async Function Proxy"; }
        protected override void InitializeSyncMembers() {
            // Base members are created first, then the five argument references and Result; until
            // this runs these fields are null.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Indices 0 to 4 are the base members, 5 to 9 are Arg0 to Arg4, and 10 is Result. An index
        // of 11 or above throws ArgumentOutOfRangeException.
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
            10 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Builds the proxy, not the runtime node, which still has to be bound through Instantiate
        // or AssociateInstanceInternal.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
    }
}
#pragma warning restore
