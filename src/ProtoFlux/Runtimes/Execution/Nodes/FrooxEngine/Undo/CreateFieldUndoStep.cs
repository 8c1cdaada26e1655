/*
 * Wraps a runtime CreateFieldUndoStep node in a synchronized FrooxEngine component with a
 * breakable action flow, holding two input references: a field target and a boolean ForceNew flag.
 * The runtime node is made by Instantiate or bound by AssociateInstanceInternal, kept in
 * TypedNodeInstance until ClearInstance, and exposed through NodeInstance. Both references are
 * created in InitializeSyncMembers and can be reached by input index 0 and 1 after the base
 * inputs, or by sync member index 4 and 5.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
    public class CreateFieldUndoStep : ActionBreakableFlowNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
    {
        // Reference to the output that supplies the IField the node works on.
        public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IField>> Target;
        // Reference to a boolean output; it is created alongside Target and always takes the slot
        // right after it.
        public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> ForceNew;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateFieldUndoStep);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateFieldUndoStep TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws rather than replacing the held
            // node.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateFieldUndoStep();

            this.TypedNodeInstance = node;
            // Returns null when N cannot take this node type, although TypedNodeInstance has
            // already been set.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binds an existing runtime node of the matching type, overwriting whatever was held;
            // any other type throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateFieldUndoStep typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateFieldUndoStep));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        

        // Two inputs are added on top of the base count, matching the two cases handled in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 2;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Base inputs are tried first; only when the base returns null is the remaining index
            // matched against this type's own inputs.
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
                return __input;

            switch (index)
            {
                case 0: return this.Target;
                case 1: return this.ForceNew;
            }
            // Example: a remaining index of 3 becomes 1 and null is returned, leaving the reduced
            // index for any later lookup.
            index -= 2;

            return null;
        }
        

        public CreateFieldUndoStep()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            
            this.Target = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IField>>();
            this.ForceNew = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Indexes 0 to 3 are shared with the base type, 4 is Target and 5 is ForceNew;
            // anything else throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Target;
                case 5: return this.ForceNew;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static CreateFieldUndoStep __New()
        {
            return new CreateFieldUndoStep();
        }
    }
}
