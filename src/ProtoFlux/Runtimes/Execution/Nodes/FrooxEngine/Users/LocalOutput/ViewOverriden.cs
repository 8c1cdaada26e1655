/*
 * Wraps a runtime ViewOverriden node in a synchronized FrooxEngine component whose value type is
 * bool. It declares no inputs or fields, so only the three base sync members are exposed. The
 * runtime node is made once by Instantiate or bound by AssociateInstanceInternal, kept in
 * TypedNodeInstance until ClearInstance, and read through NodeInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class ViewOverriden : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, bool>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewOverriden);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewOverriden TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Throws while a node is held; ClearInstance has to run before a new one can be made.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewOverriden();

            this.TypedNodeInstance = node;
            // The as cast yields null for an incompatible N, yet the node remains stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A matching node replaces any one held before; a node of a different type throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewOverriden typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewOverriden));
        }

        public override void ClearInstance()
        {
            // Leaves NodeInstance null so that Instantiate or AssociateInstanceInternal can set a
            // node again.
            this.TypedNodeInstance = null;
        }
        

        public ViewOverriden()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // No extra members are created, since this type has no inputs.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Only index 0, 1 or 2 is accepted; every other index throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static ViewOverriden __New()
        {
            return new ViewOverriden();
        }
    }
}
