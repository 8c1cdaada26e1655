/*
 * Wraps a runtime CreateReferenceUndoStep node in a synchronized FrooxEngine component with a
 * breakable action flow, with two input references: an ISyncRef target and a boolean ForceNew
 * flag. The runtime node is made once by Instantiate or bound by AssociateInstanceInternal, kept
 * in TypedNodeInstance until ClearInstance, and handed out through NodeInstance. Both references
 * are built in InitializeSyncMembers and are found by input index 0 and 1 past the base inputs, or
 * by sync member index 4 and 5.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
    public class CreateReferenceUndoStep : ActionBreakableFlowNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
    {
        // Reference to the output that supplies the ISyncRef the node works on.
        public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.ISyncRef>> Target;
        // Reference to a boolean output; it sits right after Target in both index maps.
        public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> ForceNew;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateReferenceUndoStep);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateReferenceUndoStep TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Instantiating twice without ClearInstance throws, so each component holds at most
            // one runtime node.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateReferenceUndoStep();

            this.TypedNodeInstance = node;
            // The as cast returns null if N is not compatible, but the new node is stored
            // regardless.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // An existing node of the matching type replaces whatever was held; a node of any
            // other type throws.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateReferenceUndoStep typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateReferenceUndoStep));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        

        // Two inputs beyond the base count, the same two that GetInputInternal returns for index 0
        // and 1.
        public override int NodeInputCount => base.NodeInputCount + 2;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base type resolves its own inputs first; a null result hands the remaining index
            // to the switch below.
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
                return __input;

            switch (index)
            {
                case 0: return this.Target;
                case 1: return this.ForceNew;
            }
            // Example: a remaining index of 2 becomes 0 and null is returned, so a later lookup
            // can carry on from there.
            index -= 2;

            return null;
        }
        

        public CreateReferenceUndoStep()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            
            this.Target = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.ISyncRef>>();
            this.ForceNew = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Indexes 0 to 3 belong to the base type, 4 is Target and 5 is ForceNew; any other
            // value throws ArgumentOutOfRangeException.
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
        
        public static CreateReferenceUndoStep __New()
        {
            return new CreateReferenceUndoStep();
        }
    }
}
