/*
 * Wraps a runtime EarsRotation node in a synchronized FrooxEngine component whose value type is
 * floatQ. With no inputs or fields of its own, only the three base sync members are exposed.
 * Instantiate creates the runtime node once or AssociateInstanceInternal binds an existing one,
 * TypedNodeInstance keeps it until ClearInstance, and NodeInstance returns it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class EarsRotation : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Elements.Core.floatQ>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsRotation);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsRotation TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // A node is already held, so this throws instead of replacing it; ClearInstance resets
            // that state.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsRotation();

            this.TypedNodeInstance = node;
            // An incompatible N makes the as cast return null, though the node has already been
            // stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any node held before is overwritten by the matching node; a node of another type
            // throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsRotation typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsRotation));
        }

        public override void ClearInstance()
        {
            // After clearing, NodeInstance is null and a fresh Instantiate call is allowed.
            this.TypedNodeInstance = null;
        }
        

        public EarsRotation()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // No members are added here, as this type declares no inputs.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Valid indexes are 0, 1 and 2 only; every other value throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static EarsRotation __New()
        {
            return new EarsRotation();
        }
    }
}
