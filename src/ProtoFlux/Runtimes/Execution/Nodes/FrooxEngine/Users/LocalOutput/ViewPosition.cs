/*
 * Wraps a runtime ViewPosition node in a synchronized FrooxEngine component whose value type is
 * float3. It adds no inputs or fields, so only the three base sync members are exposed.
 * Instantiate creates the runtime node once or AssociateInstanceInternal binds an existing one,
 * TypedNodeInstance holds it until ClearInstance, and NodeInstance returns it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class ViewPosition : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Elements.Core.float3>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewPosition);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewPosition TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // A held node makes this throw rather than be replaced; ClearInstance resets the
            // state.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewPosition();

            this.TypedNodeInstance = node;
            // For an N the node cannot be cast to, null is returned while the node is still
            // stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Overwrites any held node with the matching one; a node of another type throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewPosition typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewPosition));
        }

        public override void ClearInstance()
        {
            // NodeInstance returns null after this, until the next Instantiate or association.
            this.TypedNodeInstance = null;
        }
        

        public ViewPosition()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // Only the base members exist here, as no inputs are declared.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Indexes 0 to 2 are the base members; 3 and above, or negative values, throw.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static ViewPosition __New()
        {
            return new ViewPosition();
        }
    }
}
