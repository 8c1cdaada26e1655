/*
 * Synced wrapper for the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3, with a
 * single float3 input, N. InitializeSyncMembers creates N after the base members.
 * TypedNodeInstance holds at most one runtime node: it is filled by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance. GetInputInternal and GetSyncMember list
 * N after the inherited entries.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
    {
        /// <summary>
        /// Only input, referencing a float3 output. It is null before InitializeSyncMembers.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The type parameter N differs from the field N. If a node is already bound this throws.
        /// When N does not fit Sin_Float3, `as` returns null although the node is bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This replaces any bound node without checking. A null or mistyped argument throws
        /// ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Float3)?.ToString());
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
            // Example: if the base leaves index 0, N is returned. Index 3 becomes 2 and null is
            // returned.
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
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
        }
        
        /// <summary>
        /// Fixed positions are persistent, updateOrder and EnabledField, then N at 3. Any other
        /// index throws.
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
        
        public static new Sin_Float3 __New()
        {
            return new Sin_Float3();
        }
    }
}
