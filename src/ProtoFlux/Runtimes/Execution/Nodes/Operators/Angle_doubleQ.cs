/*
 * Wraps the runtime Angle_doubleQ operator as an editable node with two doubleQ inputs, A and B,
 * referring to other nodes' doubleQ outputs, and a double result. Instantiate creates the runtime
 * node once, AssociateInstanceInternal takes an existing one instead, and ClearInstance clears it
 * for re-creation. Inputs and sync members are indexed with the inherited members first and A, B
 * after them.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_doubleQ : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Double>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_doubleQ);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_doubleQ TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Repeat calls throw until ClearInstance resets the instance; the as-cast to N yields null
        // on a type mismatch.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_doubleQ();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_doubleQ typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Refuses any other node type with ArgumentException, leaving the current instance in
            // place.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_doubleQ));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Two more inputs than the base, matching cases 0 and 1 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // Returning early keeps base inputs ahead of A and B in the index order.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Example: local index 4 returns null with index 2, so the caller keeps searching.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        // Display name in rich text: a degree sign, then "(angle)" at a quarter size on the next
        // line.
        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.doubleQ>>();
        }

        // Order: persistent, updateOrder, EnabledField, A, B; an index beyond 4 throws
        // ArgumentOutOfRangeException.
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

        public static Angle_doubleQ __New()
        {
            return new Angle_doubleQ();
        }
    }
}
