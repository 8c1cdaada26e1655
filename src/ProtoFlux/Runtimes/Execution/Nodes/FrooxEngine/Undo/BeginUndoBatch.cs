/*
 * Wraps a runtime BeginUndoBatch node in a synchronized FrooxEngine component, so the runtime node
 * can be created, bound to an existing instance or released, and its one string input can be wired
 * by reference. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, ClearInstance
 * empties it, and NodeInstance reads it back as a plain INode. The Description reference is
 * created in InitializeSyncMembers and can be reached both through the input lookup at local index
 * 0 and through sync member index 4.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo
{
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
    public class BeginUndoBatch : ActionFlowNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
    {
        // Reference to the node output that supplies the description string; it stays null until
        // InitializeSyncMembers has run.
        public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Description;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.BeginUndoBatch);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.BeginUndoBatch TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        
        public override N Instantiate<N>()
        {
            // Only one runtime node is held at a time, so ClearInstance has to be called before
            // instantiating again.
            if (this.TypedNodeInstance != null)
            throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.BeginUndoBatch();

            this.TypedNodeInstance = node;
            // The as cast yields null when N is not compatible with this node type, yet the new
            // node is still stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Replaces any node already held, since no check against an existing instance is made
            // here.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.BeginUndoBatch typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.BeginUndoBatch));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }
        

        // One input more than the base type, namely the Description reference.
        public override int NodeInputCount => base.NodeInputCount + 1;
        
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base type answers first for its own inputs; a null result means the index lies
            // past them, and what remains of it is checked here.
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
                return __input;

            if (index == 0)
                return this.Description;
            // Example: a remaining index of 1 becomes 0 and null is returned, so a caller further
            // along can go on with the reduced index.
            index -= 1;

            return null;
        }
        

        public BeginUndoBatch()
        {
            
        }
        
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            
            this.Description = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
        }
        
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            // Indexes 0 to 3 are the base members and 4 is Description; any other index, such as 5
            // or -1, throws.
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Description;
                default: throw new System.ArgumentOutOfRangeException(); 
            }
        }
        
        public static BeginUndoBatch __New()
        {
            return new BeginUndoBatch();
        }
    }
}
