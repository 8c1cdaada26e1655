/*
 * Wraps the runtime Angle_Int2 operator as an editable node whose inputs A and B refer to other
 * nodes' int2 outputs, while its own value is a float, not an integer. Instantiate builds the
 * runtime node once, AssociateInstanceInternal can attach an existing one, and ClearInstance
 * detaches it. GetInputInternal and GetSyncMember expose A and B by index after the base class's
 * members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int2>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int2>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Only one runtime node per wrapper: a repeat call throws until ClearInstance runs; an
        // unsuitable N gives null from the as-cast.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int2();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int2 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Nodes of other types throw ArgumentException and TypedNodeInstance is not changed.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // The two added inputs correspond to A and B in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // Base inputs come first; a null here means the index now counts from this class's
            // inputs.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Example: local index 2 becomes 0, meaning the caller should look past this class.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        // Rich-text name: a degree sign over "(angle)" drawn at a quarter size.
        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int2>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int2>>();
        }

        // Indices 0 to 2 return inherited members, 3 and 4 return A and B, and the rest throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return A;
                case 4: return B;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        public static Angle_Int2 __New()
        {
            return new Angle_Int2();
        }
    }
}
