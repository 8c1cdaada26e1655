/*
 * Wraps an eight-parameter Action as a "Method Proxy" node. The unmanaged T0, T1, T3, T6 and T7
 * are taken through value-output references and T2, T4 and T5 through object-output references.
 * One runtime node of the matching CoreNodes type lives in TypedNodeInstance, filled by
 * Instantiate or AssociateInstanceInternal and emptied by ClearInstance. Eight input slots come
 * after the base's inputs, and the sync member order puts the five base members before Arg0 to
 * Arg7.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        // The inputs keep the Action's parameter order. The last two are value outputs because T6
        // and T7 are unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Identifies the runtime node class with all eight type arguments, not this proxy.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Refuses to create a second node while one is held, and ClearInstance must reset it
        // first. An N the node cannot be cast to gives null, but the node is already stored.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // Only this node type or a subclass is accepted. A mismatch or null throws without
        // changing TypedNodeInstance.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> instance) {
                TypedNodeInstance = instance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // The base count plus the eight Arg inputs. This must agree with the eight cases below, so
        // a base of 3 gives 11.
        public override int NodeInputCount => base.NodeInputCount + 8;
        // The base resolves its own inputs first. After a null result, indices 0 to 7 choose Arg0
        // to Arg7.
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
                case 7: return Arg7;
                default:
                    // Indices past these eight are reduced by eight for the next lookup. For
                    // example, 10 returns null and leaves 2.
                    index -= 8;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";
        // Base initialisation comes first, then Arg0 to Arg7 are created. Until then, the lookups
        // return null for those fields.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        // Indices 0 to 4 are the inherited members, and Arg0 to Arg7 fill 5 to 12. Any other index
        // throws ArgumentOutOfRangeException.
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
            12 => Arg7,
            _ => throw new System.ArgumentOutOfRangeException()
        };
        // Returns a new proxy of this type. Creating the runtime node is left to Instantiate.
        public static SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
            return new SyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
