/*
 * Holds a seven-argument SyncMethodProxy_003C runtime node for the data model, keeping one synced
 * output reference per argument. The runtime node is bound either by creating it in Instantiate or
 * by handing one in through AssociateInstanceInternal. ClearInstance drops that binding. Input
 * index lookups pass through the base before reaching Arg0 to Arg6. Sync members are numbered with
 * the five inherited ones at 0 to 4 and the arguments at 5 to 11.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T1 and T6 are constrained to unmanaged and connect to value outputs. T2 through T5
    /// connect to object outputs. The order follows the Action parameters of the base class.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged
    {
        // First argument source: input 0 after the base inputs and sync member 5, read as a value
        // output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        // From Arg2 through Arg5 the inputs switch to object outputs, matching the unconstrained
        // T2 to T5.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        // The last argument goes back to a value output because T6 is unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        // Type of the runtime node in FrooxEngine.ProtoFlux.CoreNodes rather than this wrapper
        // class.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6>);

        // The bound runtime node, or null when nothing is bound. NodeInstance exposes it as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Seven inputs are added on top of the base count. This must agree with the seven cases in
        // GetInputInternal and the 7 its default branch subtracts.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override string NodeName => "Method Proxy";

        public override N Instantiate<N>()
        {
            // Instantiating twice without ClearInstance in between throws, so each wrapper has at
            // most one node it created itself.
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = instance;
            // If N cannot be cast from the new node, null is returned even though the node is
            // already stored in TypedNodeInstance.
            return instance as N;
        }

        // Accepts only a node of exactly this closed generic type. A matching node overwrites any
        // current binding without the check Instantiate makes.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Null or a mismatched node throws ArgumentException, and the earlier binding stays in
            // place.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Asks the base first with the same ref index. A non-null answer means the index named a
        // base input; otherwise the index the base left is matched against 0 to 6.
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
                default:
                    // Past the last argument, 7 is taken off and null returned, so a caller
                    // walking several input ranges can carry on. An index of 9 left by the base,
                    // for example, ends as 2.
                    index -= 7;
                    return null;
            }
        }

        // Inherited members are initialised first. Each of the seven arguments then gets its own
        // new SyncRef of the value or object output kind its type allows.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }

        // Indices 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, and 5 to 11
        // are Arg0 to Arg6. Reordering changes which member each index refers to, and any index
        // past 11 or below 0 throws.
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
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns a fresh wrapper; no runtime node exists until Instantiate or
        // AssociateInstanceInternal is called on it.
        public static SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
