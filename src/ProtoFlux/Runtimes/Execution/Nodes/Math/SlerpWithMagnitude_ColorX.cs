/*
 * Synced wrapper for the runtime node type
 * ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX, with inputs From and To, both
 * colorX, and a float Lerp. The three references are created in InitializeSyncMembers once the
 * base members exist. TypedNodeInstance holds at most one runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Inputs and sync members are addressed by
 * position, with the inherited ones first.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.SlerpWithMagnitude")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
    public class SlerpWithMagnitude_ColorX : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
    {
        /// <summary>
        /// From and To reference colorX outputs. They are null until InitializeSyncMembers runs.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> From;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> To;
        /// <summary>
        /// Lerp is a float input, not a colorX.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// N is a type parameter here. A call while a node is bound throws. If N cannot hold the
        /// created node, `as` returns null and the node remains bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// Unlike Instantiate, this does not check for a prior binding and replaces it. Null or a
        /// mismatched type throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_ColorX)?.ToString());
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 3;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var reference = base.GetInputInternal(ref index);
            if (reference != null)
                return reference;
            // After the base has no match, 0, 1 and 2 map to From, To and Lerp. For example, index
            // 4 drops to 1 and null is returned to the caller.
            switch (index)
            {
                case 0: return this.From;
                case 1: return this.To;
                case 2: return this.Lerp;
                default: index -= 3; break;
            }
            
            return null;
        }
        
        public override string NodeName => "SlerpWithMagnitude";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
            this.To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
        }
        
        /// <summary>
        /// The fixed order is persistent, updateOrder, EnabledField, From, To, Lerp. Indices
        /// outside 0 to 5 throw. Changing inputs means updating this alongside GetInputInternal,
        /// NodeInputCount and InitializeSyncMembers.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.From, 
            4 => this.To, 
            5 => this.Lerp, 
            _ => throw new System.ArgumentOutOfRangeException()
            ,
        };
        
        public static new SlerpWithMagnitude_ColorX __New()
        {
            return new SlerpWithMagnitude_ColorX();
        }
    }
}
