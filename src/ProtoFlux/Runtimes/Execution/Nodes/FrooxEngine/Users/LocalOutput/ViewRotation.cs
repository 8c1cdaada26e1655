/*
 * Wraps a runtime ViewRotation node in a synchronized FrooxEngine component whose value type is
 * floatQ. With no inputs or fields of its own, it exposes just the three base sync members. The
 * runtime node is created by Instantiate or bound by AssociateInstanceInternal, kept in
 * TypedNodeInstance until ClearInstance, and returned by NodeInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class ViewRotation : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Elements.Core.floatQ>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewRotation);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewRotation TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Refuses a second runtime node; ClearInstance must be called first.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewRotation();

            this.TypedNodeInstance = node;
            // The as cast returns null if N is incompatible, although TypedNodeInstance is already
            // set.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Replaces any held node with an existing one of the matching type; other types throw.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewRotation typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.ViewRotation));
        }

        public override void ClearInstance()
        {
            // From here NodeInstance is null and a new node may be created or bound.
            this.TypedNodeInstance = null;
        }
        

        public ViewRotation()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // This type adds nothing beyond the base members, having no inputs.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Valid indexes are 0, 1 and 2; anything outside that range throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static ViewRotation __New()
        {
            return new ViewRotation();
        }
    }
}
