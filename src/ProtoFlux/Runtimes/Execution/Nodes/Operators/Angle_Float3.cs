/*
 * Wraps the runtime Angle_Float3 operator as an editable node taking two float3 inputs, A and B,
 * each a reference to another node's float3 output, and yielding a float. A single runtime node is
 * held in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Index lookups for inputs and sync members place A and B after the members
 * inherited from the base class.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
    [Grouping("Core.Operators.Angle")]
    public class Angle_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, System.Single>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Guarded so one wrapper never creates two runtime nodes; call ClearInstance first to
        // re-create. The as-cast returns null if N does not match.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float3();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float3 typed)
            {
                TypedNodeInstance = typed;
                return;
            }
            // Throws ArgumentException for any node that is not Angle_Float3, keeping the previous
            // instance.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Float3));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Two inputs are added on top of the base count, matching cases 0 and 1 below.
        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // attempt to get an input from the base class
            var parent = base.GetInputInternal(ref index);
            // Inputs owned by the base class are resolved first; only a null result falls through
            // to A and B.
            if (parent != null) return parent;
            
            // get an input that belongs to this node
            switch (index)
            {
                case 0: return A;
                case 1: return B;
            }

            // indicate to the parent to keep going
            index -= 2; 
            // Example: local index 4 misses both cases and returns as 2, with null, to the caller.
            return null;
        }

        public override bool? OverrideOverviewMode => true;

        public override string NodeName => "°<br><size=25%>(angle)";

        protected override void InitializeSyncMembers()
        {
            // Base members are created before A and B, which remain null until these two
            // assignments.
            base.InitializeSyncMembers();
            A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
            B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
        }

        // A is always index 3 and B index 4; indices outside 0 to 4 throw.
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

        public static Angle_Float3 __New()
        {
            return new Angle_Float3();
        }
    }
}
