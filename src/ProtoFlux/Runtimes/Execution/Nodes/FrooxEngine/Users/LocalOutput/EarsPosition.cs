/*
 * Wraps a runtime EarsPosition node in a synchronized FrooxEngine component whose value type is
 * float3. It declares no inputs or fields of its own, so only the three base sync members are
 * exposed. The runtime node is created once by Instantiate or bound by AssociateInstanceInternal,
 * kept in TypedNodeInstance until ClearInstance, and returned through NodeInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
    public class EarsPosition : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Elements.Core.float3>
    {
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsPosition);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsPosition TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Throws when a node is already held, so ClearInstance must come first before a new
            // node can be created.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsPosition();

            this.TypedNodeInstance = node;
            // The as cast gives null for an incompatible N, while the node is still kept in
            // TypedNodeInstance.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binds an existing node of the matching type, replacing any held one; other types
            // throw.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsPosition typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsPosition));
        }

        public override void ClearInstance()
        {
            // Afterwards NodeInstance returns null and Instantiate may be called again.
            this.TypedNodeInstance = null;
        }
        

        public EarsPosition()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            // Nothing is added beyond the base members, since this type has no inputs of its own.
            base.InitializeSyncMembers();
            
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Only indexes 0 to 2 are valid; 3 or higher, or a negative index, throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static EarsPosition __New()
        {
            return new EarsPosition();
        }
    }
}
