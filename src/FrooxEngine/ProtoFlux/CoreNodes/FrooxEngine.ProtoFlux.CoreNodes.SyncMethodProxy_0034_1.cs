/*
 * Wraps a seven-parameter Action as a "Method Proxy" node whose inputs are SyncRefs to node
 * outputs. T0, T1, T3 and T6 are unmanaged and use value outputs, while T2, T4 and T5 use object
 * outputs. Instantiate creates the matching CoreNodes runtime node, or AssociateInstanceInternal
 * adopts one, into TypedNodeInstance, and ClearInstance frees the slot. GetInputInternal and
 * NodeInputCount place seven inputs after the base's, and GetSyncMember numbers the base members
 * before Arg0 to Arg6.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
    {
        // One input per Action parameter, in order. The value or object interface follows each
        // parameter's unmanaged constraint, which makes Arg6 a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Refers to the runtime node class with seven type arguments rather than to this proxy.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Only one node per proxy: calling again without ClearInstance throws. The node is kept
        // even when the cast to N fails and null is returned.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Nodes of another type, or null, cause an ArgumentException, and the previous
        // TypedNodeInstance remains in place.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> instance) {
                TypedNodeInstance = instance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Seven extra inputs, matching the cases in GetInputInternal. For example, a base count of
        // 3 gives 10.
        public override int NodeInputCount => base.NodeInputCount + 7;
        // The base is consulted first. If it returns null, indices 0 to 6 map to Arg0 to Arg6 in
        // order.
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
                    // Other indices are shifted down by seven for the next level. For example, 9
                    // returns null and index becomes 2.
                    index -= 7;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";
        // The Arg fields are created only after the base initialisation, so they are null before
        // this method runs.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }
        // Arg0 sits at index 5 after the five inherited members, putting Arg6 at 11. Anything
        // outside 0 to 11 throws ArgumentOutOfRangeException.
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
        // Makes a new proxy instance. It is separate from the runtime node that Instantiate
        // creates.
        public static SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> __New() {
            return new SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
