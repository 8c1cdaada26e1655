/*
 * Wraps a runtime ViewScale node in a synchronized FrooxEngine component whose value type is
 * float3. It declares no inputs or fields, so only the three base sync members are exposed.
 * Instantiate makes the runtime node once or AssociateInstanceInternal binds one,
 * TypedNodeInstance keeps it until ClearInstance, and NodeInstance hands it out.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class ViewScale : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Elements.Core.float3>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewScale);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewScale TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Throws if a node is already held; clear the instance before creating another.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewScale();

            this.TypedNodeInstance = node;
            // Null comes back for an N that cannot take this node type, though the node stays
            // stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binds a matching existing node over any held one; a node of another type throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewScale typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewScale));
        }

        public override void ClearInstance()
        {
            // Afterwards NodeInstance reads null until a node is created or bound again.
            this.TypedNodeInstance = null;
        }
        

        public ViewScale()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // Only base members are set up, since this type declares no inputs.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Indexes 0 to 2 are the only valid ones; every other value throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static ViewScale __New()
        {
            return new ViewScale();
        }
    }
}
