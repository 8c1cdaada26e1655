/*
 * Wraps an eight-parameter Action as a "Method Proxy" node, with one SyncRef input per parameter.
 * The unmanaged parameters T2, T3, T6 and T7 use value outputs and the others use object outputs.
 * A single runtime node of the matching CoreNodes type is held in TypedNodeInstance; it is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Input lookups append
 * eight slots after the base's inputs. Sync member lookups list the base members first, then Arg0
 * to Arg7.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
    [GenericTypes(GenericTypesAttribute.Group.Group3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
        where T2 : unmanaged
        where T3 : unmanaged
        where T6 : unmanaged
        where T7 : unmanaged
    {
        // The fields mirror the Action's parameter order. The output interface of each one tracks
        // that parameter's unmanaged constraint, so Arg7 joins T2, T3 and T6 as a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Returns the runtime node class, with all eight type arguments, not this proxy type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws if a node is already held, so each proxy owns at most one node until
        // ClearInstance. The field is assigned before the as-cast, so an incompatible N yields
        // null even though a node is now stored.
        public override N Instantiate<N>() {
            if (TypedNodeInstance is not null) {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        // The pattern test also matches derived node types. A mismatched or null node throws
        // ArgumentException and leaves the stored node untouched.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> instance) {
                TypedNodeInstance = instance;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
        public override void ClearInstance() {
            TypedNodeInstance = null;
        }
        // Adds the eight Arg inputs to the base count. This must match the eight cases below, so a
        // base of 3 gives 11.
        public override int NodeInputCount => base.NodeInputCount + 8;
        // Lets the base resolve the index first. When it returns null, indices 0 to 7 name Arg0 to
        // Arg7.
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
                    // Beyond these eight inputs, the index is reduced by eight for whoever
                    // searches next. For example, 10 returns null and leaves 2.
                    index -= 8;
                    return null;
            }
        }
        public override string NodeName => "Method Proxy";
        // Runs the base setup before creating Arg0 to Arg7. Before this call, those fields are
        // null and the lookups return null for them.
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        // Indices 0 to 4 belong to inherited members, so the Args occupy 5 to 12 and index 12 is
        // Arg7. Any other index throws ArgumentOutOfRangeException, so each index keeps a fixed
        // meaning.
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
        // Returns a fresh proxy of this type. This does not create the runtime node; Instantiate
        // does that.
        public static SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
            return new SyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
