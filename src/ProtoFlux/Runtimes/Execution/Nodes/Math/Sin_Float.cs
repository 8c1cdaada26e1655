/*
 * Synced wrapper around the runtime node type ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float,
 * with one float input, N. The base sets up inherited members, then N is created. The wrapper
 * holds at most one runtime node in TypedNodeInstance, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
    {
        /// <summary>
        /// Holds the reference to the float output wired into the single input. It is null until
        /// InitializeSyncMembers.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The type parameter N shadows the field name inside this method. Calling this while bound
        /// throws. A mismatched N makes `as` return null, yet the node is still stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This binds an existing runtime node, silently replacing a prior one. Any other type, or
        /// null, throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float)?.ToString());
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var reference = base.GetInputInternal(ref index);
            if (reference != null)
                return reference;
            // Index 0 after the base is N. Otherwise one is subtracted and null is returned for
            // the caller to continue.
            switch (index)
            {
                case 0: return this.N;
                default: index -= 1; break;
            }
            
            return null;
        }
        
        public override string NodeName => "Sin";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
        }
        
        /// <summary>
        /// Indices 0 to 2 are inherited and 3 is N. Others throw.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.N, 
            _ => throw new System.ArgumentOutOfRangeException()
            ,
        };
        
        public static new Sin_Float __New()
        {
            return new Sin_Float();
        }
    }
}
