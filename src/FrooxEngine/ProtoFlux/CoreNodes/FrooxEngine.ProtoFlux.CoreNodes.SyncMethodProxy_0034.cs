/*
 * Wraps a six-parameter Action as a "Method Proxy" node. Each parameter becomes a SyncRef input:
 * value outputs for the unmanaged T0, T1 and T3, and object outputs for T2, T4 and T5.
 * TypedNodeInstance holds the one runtime node of the matching CoreNodes type, set by Instantiate
 * or AssociateInstanceInternal and reset by ClearInstance. Six input slots follow the base's
 * inputs, and sync members are numbered with the base members ahead of Arg0 to Arg5.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
    {
        // Inputs follow the Action's parameter order. The first two are value outputs because T0
        // and T1 are unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        // Gives the runtime node class with these six type arguments, not the proxy's own type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // A second call throws while a node is held, and ClearInstance must come first. Since the
        // node is stored before the cast, a mismatched N returns null with the node still
        // recorded.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Takes the node if it is this node type or a subclass. Otherwise, including for null, it
        // throws and keeps the current TypedNodeInstance.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> instance) {
                TypedNodeInstance = instance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Six is the number of cases in GetInputInternal. For example, a base count of 3 gives 9.
        public override int NodeInputCount => base.NodeInputCount + 6;
        // The base gets the first chance at the index. A null result means indices 0 to 5 refer to
        // Arg0 to Arg5.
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
                default:
                    // Any other index is lowered by six for the next lookup. For example, 8
                    // returns null and index becomes 2.
                    index -= 6;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";
        // The base members are initialised before Arg0 to Arg5 are created, and those fields read
        // null until then.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        }
        // Five inherited members take indices 0 to 4, so Arg5 is index 10. Indices outside 0 to 10
        // throw ArgumentOutOfRangeException.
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
            _ => throw new System.ArgumentOutOfRangeException()
        };
        // Constructs a new proxy. The runtime node comes only from Instantiate.
        public static SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> __New() {
            return new SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>();
        }
    }
}
