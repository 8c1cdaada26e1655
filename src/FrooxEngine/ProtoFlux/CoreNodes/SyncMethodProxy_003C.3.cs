/*
 * Wraps an eight-argument SyncMethodProxy_003C runtime node so the data model can keep one synced
 * output reference per argument. TypedNodeInstance holds the one bound node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. When an input is looked up by index, the
 * base's inputs are matched first and the leftover index then picks Arg0 to Arg7. GetSyncMember
 * puts the five inherited members at 0 to 4 and the arguments at 5 to 12.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T1, T6 and T7 are constrained to unmanaged and are read through value outputs. T2 to T5
    /// have no constraint and are read through object outputs. The list follows the base class's
    /// Action parameters.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // Source of the first argument: input 0 after the base inputs and sync member 5.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        // Arg2 to Arg5 are object outputs, so they can supply any type, including ones that are
        // not unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        // Arg6 and Arg7 are value outputs again, matching the unmanaged constraint on T6 and T7.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        // Type of the runtime node in FrooxEngine.ProtoFlux.CoreNodes, used instead of this
        // wrapper's own type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7>);

        // Null while no node is bound. NodeInstance hands out the same object typed as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // The base count plus 8, kept equal to the eight cases of GetInputInternal and the 8
        // subtracted in its default branch. If these disagree, inputs map to the wrong argument.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override string NodeName => "Method Proxy";

        public override N Instantiate<N>()
        {
            // Refuses to create a second node while one is bound; ClearInstance must run before a
            // new Instantiate.
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = instance;
            // The node is kept in TypedNodeInstance before the as-cast. If N does not fit, the
            // caller receives null while the node stays bound.
            return instance as N;
        }

        // Binds a node created elsewhere and overwrites whatever was bound, with no already-bound
        // check.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Any node that is null or not exactly this generic type throws, leaving the previous
            // binding untouched.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Resolution is split with the base through the ref index. Only when the base finds no
        // input does this switch look at the index it left, covering 0 to 7.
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
                    // An index beyond the eight arguments is reduced by 8 and null is returned, so
                    // the caller sees how far past these inputs it reached. For example, 12 left
                    // by the base becomes 4.
                    index -= 8;
                    return null;
            }
        }

        // After the base members are set up, each argument field receives a new SyncRef of the
        // value or object output kind its type parameter permits.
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
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }

        // Fixed numbering: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Next, 4 Method, then
        // Arg0 to Arg7 at 5 to 12. A new member placed in between would move every later index,
        // and indices outside 0 to 12 throw ArgumentOutOfRangeException.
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

        // Static factory for an unbound wrapper; the runtime node comes from Instantiate
        // afterwards.
        public static SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new SyncMethodProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
