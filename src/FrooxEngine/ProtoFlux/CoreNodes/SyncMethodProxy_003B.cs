/*
 * Wraps one runtime Method Proxy node of type SyncMethodProxy_003B so the data model can hold its
 * eight argument inputs as synced references. Instantiate or AssociateInstanceInternal binds a
 * single runtime node to TypedNodeInstance. ClearInstance releases that node so another can be
 * bound. Input lookups go to the base first and only then to Arg0 through Arg7. GetSyncMember
 * lists the five inherited members at indices 0 to 4 and the arguments at 5 to 12.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// The type parameters match the base class's Action signature in order. T2, T6 and T7 are
    /// constrained to unmanaged and are read through value outputs. T0, T1, T3, T4 and T5 may be
    /// any type and are read through object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // Reference to the output that supplies the first argument. It is input 0 after the base
        // inputs and sync member 5.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        // Arg2 is the first value-output input here, paired with the unmanaged constraint on T2.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        // Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this wrapper, which
        // lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7>);

        // Null until Instantiate or AssociateInstanceInternal runs, and null again after
        // ClearInstance. NodeInstance returns the same object as a plain INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // The added 8 must equal the number of cases GetInputInternal answers and the amount its
        // default branch subtracts. If one changes without the others, input indices fall out of
        // line.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override string NodeName => "Method Proxy";

        public override N Instantiate<N>()
        {
            // A second call while a node is bound throws, so ClearInstance has to run before
            // instantiating again.
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller gets null while TypedNodeInstance still holds the new node.
            return instance as N;
        }

        // Binds an existing runtime node instead of creating one. Unlike Instantiate, it replaces
        // any node already bound without checking.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // A null node, or a node of any other type (including this class with different type
            // arguments), throws and leaves the current binding as it was.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The base and this class share index resolution through the ref parameter. The base gets
        // the first chance, and only when it returns null does this switch map the index it left,
        // 0 to 7, onto Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input is not null)
            {
                return input;
            }
            switch (index)
            {
                case 0:
                    return Arg0;
                case 1:
                    return Arg1;
                case 2:
                    return Arg2;
                case 3:
                    return Arg3;
                case 4:
                    return Arg4;
                case 5:
                    return Arg5;
                case 6:
                    return Arg6;
                case 7:
                    return Arg7;
                default:
                    // For an index past these inputs, 8 is subtracted and null is returned, so the
                    // caller learns how far beyond them the index lies. For example, an index of
                    // 10 left by the base comes back as 2.
                    index -= 8;
                    return null;
            }
        }

        // The base's members are set up first. Then each argument gets a fresh SyncRef of the
        // output kind its type parameter's constraint allows.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }

        // The order is fixed: persistent, updateOrder, EnabledField, Next and Method at 0 to 4,
        // then Arg0 to Arg7 at 5 to 12. Inserting a member shifts every later index, and any index
        // outside 0 to 12 throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Arg6;
                case 12:
                    return Arg7;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Static factory for a new wrapper with no runtime node bound yet; Instantiate on the
        // result creates that node.
        public static SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
