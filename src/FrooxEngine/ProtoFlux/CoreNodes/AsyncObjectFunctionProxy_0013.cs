/*
 * Binds an asynchronous ProtoFlux function of eight arguments, whose delegate returns a Task of
 * TResult, into the data model. Each argument is a synced reference to another node's output: a
 * value output for the unmanaged parameters T2, T3, T5, T6 and T7, and an object output for T0, T1
 * and T4. Result is the object output this node exposes. TypedNodeInstance holds one runtime node
 * at a time; Instantiate or AssociateInstanceInternal sets it and ClearInstance releases it. Flat
 * input and output indices go to the base class first, then to this class's own slots.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Generation3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
        // Holds the bound runtime node. It is null until Instantiate or AssociateInstanceInternal
        // runs, and null again after ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // The cast to object makes this a plain reference test. A second Instantiate without
            // ClearInstance throws instead of replacing the bound node.
            if ((global::System.Object)TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> t = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = t;
            // The cast through object lets the generic N compile. If N doesn't match the node type
            // the caller gets null, but TypedNodeInstance has already been set.
            return t as global::System.Object as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Only this exact node type is accepted. Any other INode, or null, falls through to
            // the ArgumentException and leaves TypedNodeInstance unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> v) {
                TypedNodeInstance = v;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Eight argument inputs and one Result output are added on top of the base counts. These
        // numbers must match the cases in GetInputInternal and GetOutputInternal.
        public override int NodeInputCount { get => base.NodeInputCount + 8; }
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
            case 7: return Arg7;
            default:
                // Past the last argument, the index is reduced by the eight slots handled here and
                // null is returned. For example, 10 comes back as 2 for whatever lookup follows.
                index -= 8;
                return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            { if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput v) return v; }
            // Result is the only output added here. Any other index loses 1 and yields null, so 0
            // returns Result and 3 comes back as 2.
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName { get => "Async Function Proxy"; }
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // The member order is fixed: the five base members at 0 to 4, Arg0 to Arg7 at 5 to 12, and
        // Result at 13. Any index outside 0 to 13 throws ArgumentOutOfRangeException.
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
            12 => Arg7, 
            13 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Creates the proxy itself, not the runtime node; Instantiate creates that separately.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
#pragma warning restore
