/*
 * Synced wrapper for the runtime node type ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4,
 * exposing one float4 input, N. N is created in InitializeSyncMembers. A single runtime node is
 * then bound through Instantiate or AssociateInstanceInternal and released by ClearInstance.
 * Callers reach N by index, after the inherited inputs and sync members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Float4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
    {
        /// <summary>
        /// Reference to the float4 output wired into the sole input. It is null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The method's N is a type parameter, not the field. A repeated call throws until
        /// ClearInstance. A mismatched N makes `as` return null while the node stays stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This binds an existing runtime node, replacing any other without a check. Null or a
        /// wrong type throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float4)?.ToString());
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
            // Once the base has no match, 0 is N. A higher index loses one and null is returned
            // for further counting.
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
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>>();
        }
        
        /// <summary>
        /// Indices 0 to 2 are inherited and 3 is N. Others throw ArgumentOutOfRangeException.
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
        
        public static new Sin_Float4 __New()
        {
            return new Sin_Float4();
        }
    }
}
