/*
 * Holds a six-argument SyncMethodProxy_003D runtime node for the data model, with a synced output
 * reference for each argument. The bound node lives in TypedNodeInstance: Instantiate creates it,
 * AssociateInstanceInternal adopts one, and ClearInstance removes it. GetInputInternal lets the
 * base claim its inputs before mapping the rest to Arg0 to Arg5. GetSyncMember numbers the five
 * inherited members 0 to 4 and the arguments 5 to 10.
 */
#pragma warning disable CS1591
#pragma warning disable CS0618

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T1 is the only parameter constrained to unmanaged and the only one read through a value
    /// output. T0 and T2 to T5 use object outputs, following the Action parameters of the base.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged
    {
        // First argument, taken from an object output: input 0 after the base inputs and sync
        // member 5.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        // The single value-output input, paired with the unmanaged constraint on T1.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        // The runtime node's type in FrooxEngine.ProtoFlux.CoreNodes, distinct from this wrapper
        // class.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5>);

        // Null until a node is created or adopted, and null again after ClearInstance.
        // NodeInstance returns it as INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Base inputs plus 6, matching the six cases of GetInputInternal and the 6 subtracted in
        // its default branch. Changing one alone shifts argument indices.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override string NodeName => "Method Proxy";

        public override N Instantiate<N>()
        {
            // A bound node makes this throw; call ClearInstance first to create a replacement.
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = instance;
            // The cast to N can yield null when the types do not fit, but the node is stored
            // either way.
            return instance as N;
        }

        // Binds an externally created node of exactly this type and overwrites any current binding
        // without checking for one.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Null or a node of another type throws ArgumentException without touching the
            // existing binding.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The base sees the index first through the ref parameter. Only when it returns null is
        // the leftover index, 0 to 5, mapped to an argument.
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
                default:
                    // Beyond the six arguments, 6 is subtracted and null returned so a caller
                    // knows how far past these inputs it is. For example, 7 left by the base
                    // becomes 1.
                    index -= 6;
                    return null;
            }
        }

        // Base members first. Then six new SyncRef fields, value output for T1 and object output
        // for the others.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        }

        // The fixed order is persistent, updateOrder, EnabledField, Next and Method at 0 to 4,
        // then Arg0 to Arg5 at 5 to 10. Any other index throws, and inserting a member changes
        // later indices.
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
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Static factory for a new wrapper with no runtime node bound.
        public static SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5> __New()
        {
            return new SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5>();
        }
    }
}
