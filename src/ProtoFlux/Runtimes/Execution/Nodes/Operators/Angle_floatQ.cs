/*
 * Wraps the runtime Angle_floatQ operator as an editable node taking two floatQ inputs, A and B,
 * each a reference to another node's floatQ output, and yielding a float. The single runtime node
 * is set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance so Instantiate
 * can run again. GetInputInternal and GetSyncMember map indices to A and B after the base class's
 * members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_floatQ : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.floatQ>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.floatQ>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_floatQ);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_floatQ TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // A wrapper creates at most one runtime node between clears; a repeat call throws, and an
        // unsuitable N gives null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_floatQ();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_floatQ typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Throws for any node that is not Angle_floatQ, without changing TypedNodeInstance.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_floatQ));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // The +2 counts A and B and must agree with GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // After a null from the base, 0 means A and 1 means B.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Subtracting this class's two inputs turns, for example, local 3 into 1 for the
            // caller.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            // Base members first; A and B exist only after the lines below.
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.floatQ>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.floatQ>>();
        }

        // A is index 3 and B index 4 after the three inherited members; any other index throws.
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

        // Returns a fresh wrapper with TypedNodeInstance still null.
        public static Angle_floatQ __New()
        {
            return new Angle_floatQ();
        }
    }
}
