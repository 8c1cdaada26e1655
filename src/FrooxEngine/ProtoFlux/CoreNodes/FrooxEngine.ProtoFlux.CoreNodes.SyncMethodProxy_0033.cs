/*
 * Wraps a seven-parameter Action as a "Method Proxy" node in the data model. Each Action parameter
 * gets a SyncRef input, typed as a value output for the unmanaged parameters T2, T3 and T6 and as
 * an object output for the rest. Instantiate or AssociateInstanceInternal binds one runtime node
 * of the matching CoreNodes type to TypedNodeInstance, and ClearInstance drops it so that
 * Instantiate can run again. NodeInputCount and GetInputInternal both add seven inputs after the
 * base's inputs, and GetSyncMember fixes the index order: the base members first, then Arg0 to
 * Arg6.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>>
        where T2 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
    {
        // Arg0 to Arg6 follow the Action's parameter order. Each one uses a value output or an
        // object output according to whether that parameter is constrained to unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes with the same type
        // arguments, not this proxy class.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Only one runtime node may be created per proxy, and a second call throws until
        // ClearInstance resets it. The node is stored before the cast, so if N is not a type the
        // node converts to, the caller gets null while the slot stays filled.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Accepts a node only if it is this generic node type or derives from it. Anything else,
        // null included, throws and leaves TypedNodeInstance as it was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> instance) {
                TypedNodeInstance = instance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // This count must stay in step with the seven cases in GetInputInternal. For example, a
        // base count of 3 gives 10 here.
        public override int NodeInputCount => base.NodeInputCount + 7;
        // The base is asked first with the same ref index. Only when it returns null do indices 0
        // to 6 select Arg0 to Arg6.
        protected override ISyncRef GetInputInternal(ref int index) {
            var value = base.GetInputInternal(ref index);
            if (value is not null) {
                return value;
            }
            switch (index) {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                default:
                    // For any other index, the seven inputs are subtracted so that a later lookup
                    // sees the remainder. For example, index 9 returns null and leaves index at 2.
                    index -= 7;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";
        // Base members are set up before the Arg fields. Until this runs, the Arg fields are null,
        // so input and member lookups return null for them.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }
        // Indices 0 to 4 are inherited members and Arg0 starts at 5, so index 11 is Arg6. Any
        // other index, negative ones included, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch {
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
            _ => throw new System.ArgumentOutOfRangeException()
        };
        // Creates a new proxy object, whereas Instantiate creates the runtime node that the proxy
        // wraps.
        public static SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> __New() {
            return new SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
