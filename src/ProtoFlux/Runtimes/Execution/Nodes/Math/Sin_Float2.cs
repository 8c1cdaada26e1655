/*
 * Synced wrapper for the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2, taking
 * one float2 input through the reference N. After InitializeSyncMembers creates N, one runtime
 * node is bound either by Instantiate, which builds it, or by AssociateInstanceInternal, which
 * accepts an existing one. ClearInstance unbinds it. Inputs and members are found by position.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Float2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
    {
        /// <summary>
        /// Reference to the float2 output feeding the one input. It is null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The generic N here is not the field N. This throws when already bound. The `as` cast
        /// gives null for an incompatible N while the created node remains bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// No bound-node check here, so an existing binding is overwritten. Null or another node
        /// type throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float2)?.ToString());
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
            // After the base declines, 0 maps to N. Larger indices drop by one and null is
            // returned so the caller can count on.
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
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
        }
        
        /// <summary>
        /// Inherited members are at 0 to 2 and N is at 3. Any other index throws. Keep this in step
        /// with GetInputInternal and InitializeSyncMembers.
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
        
        public static new Sin_Float2 __New()
        {
            return new Sin_Float2();
        }
    }
}
