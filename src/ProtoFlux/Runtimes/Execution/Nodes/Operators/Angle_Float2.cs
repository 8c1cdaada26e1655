/*
 * Wraps the runtime Angle_Float2 operator as an editable node with two float2 inputs, A and B,
 * each a reference to another node's float2 output, and a float result. Instantiate creates the
 * runtime node once, AssociateInstanceInternal adopts an existing one instead, and ClearInstance
 * drops it so a later Instantiate can succeed. GetInputInternal and GetSyncMember map indices onto
 * the same two inputs after the inherited members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // A second call without ClearInstance in between throws InvalidOperationException; a
        // mismatched N makes the as-cast return null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float2();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float2 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Rejects nodes of other types without touching the stored instance.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Adds exactly A and B to the base count, in step with GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // A null from the base means the index is now relative to this class.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Subtracting 2 skips past A and B, e.g. local 2 becomes 0 for the next check.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        // Rich-text display name: a degree sign, a line break, then "(angle)" at a quarter size.
        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
        }

        // Order is fixed: persistent, updateOrder, EnabledField, then A at 3 and B at 4; anything
        // else throws ArgumentOutOfRangeException.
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

        public static Angle_Float2 __New()
        {
            return new Angle_Float2();
        }
    }
}
