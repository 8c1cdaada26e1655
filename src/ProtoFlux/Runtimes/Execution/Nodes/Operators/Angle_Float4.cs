/*
 * Wraps the runtime Angle_Float4 operator as an editable node with two float4 inputs, A and B,
 * referring to other nodes' float4 outputs, and a float result. Instantiate and
 * AssociateInstanceInternal each set TypedNodeInstance, while ClearInstance resets it to null so
 * Instantiate can run again. Input and sync-member indices list the inherited members first, then
 * A and B.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws when an instance is already present; the cast to N gives null for an incompatible
        // N rather than throwing.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float4();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float4 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // A node of the wrong type is refused with ArgumentException and the stored instance
            // stays as it was.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float4));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Keep the +2 equal to the number of cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // Once the base returns null, 0 selects A and 1 selects B.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Index is lowered by this class's two inputs, so local 5 becomes 3 for the caller.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>>();
        }

        // Fixed layout: 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B; other values throw.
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

        // Static factory; the result has no runtime node until Instantiate or association.
        public static Angle_Float4 __New()
        {
            return new Angle_Float4();
        }
    }
}
