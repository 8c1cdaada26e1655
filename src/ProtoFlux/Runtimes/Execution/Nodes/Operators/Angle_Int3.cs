/*
 * Wraps the runtime Angle_Int3 operator as an editable node with two int3 inputs, A and B, each a
 * reference to another node's int3 output, and a float result. TypedNodeInstance holds one runtime
 * node, created by Instantiate or adopted through AssociateInstanceInternal, until ClearInstance
 * resets it. Both index lookups place A and B after the base class's members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int3>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int3>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws InvalidOperationException when called twice without ClearInstance; the as-cast
        // returns null for an N the node does not convert to.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int3();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int3 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Any node other than Angle_Int3 throws, and the earlier instance remains.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int3));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Must grow with GetInputInternal's cases if an input is added.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // A null result from the base leaves index local to this class: 0 gives A, 1 gives B.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Lowering by 2 passes the remainder on, e.g. local 3 leaves as 1.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            // A and B are null until these assignments, which follow the base setup.
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int3>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.int3>>();
        }

        // Members sit at fixed indices, A at 3 and B at 4; index 5 or any negative index throws.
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

        public static Angle_Int3 __New()
        {
            return new Angle_Int3();
        }
    }
}
