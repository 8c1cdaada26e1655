/*
 * Synced wrapper for the runtime node
 * ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color, with three input references:
 * From and To, both color, and Lerp, a float. InitializeSyncMembers creates the three references
 * after the base members. Instantiate or AssociateInstanceInternal binds one runtime node into
 * TypedNodeInstance, and ClearInstance releases it. GetInputInternal and GetSyncMember expose
 * From, To and Lerp in that order after the inherited entries.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// The attribute names the ColorManagement feature and the pair Color and ColorX. Of the two
    /// classes here, only this Color variant carries it.
    /// </summary>
    [global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
    [global::FrooxEngine.GroupingAttribute("Core.Math.SlerpWithMagnitude")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
    public class SlerpWithMagnitude_Color : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> From;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> To;
        /// <summary>
        /// Lerp is a float input. From and To are color.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The type parameter N is unrelated to any field. This throws if a node is already bound.
        /// An incompatible N makes `as` return null while the new node is still stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This overwrites any bound node with no check. Null or another node type throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Color)?.ToString());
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
            // Example: after the base declines, index 0 is From, 1 is To and 2 is Lerp. Index 5
            // becomes 2 and null is returned, so a caller can continue counting past these three
            // inputs.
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
            this.From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
            this.To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
        }
        
        /// <summary>
        /// Positions 0 to 2 are inherited. From, To and Lerp follow at 3, 4 and 5, and any other
        /// index throws. Adding an input means changing this, GetInputInternal, NodeInputCount and
        /// InitializeSyncMembers together.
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
        
        public static new SlerpWithMagnitude_Color __New()
        {
            return new SlerpWithMagnitude_Color();
        }
    }
}
