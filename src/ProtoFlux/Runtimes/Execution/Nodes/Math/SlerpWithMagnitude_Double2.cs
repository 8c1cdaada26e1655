/*
 * Synced wrapper for the runtime node
 * ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2, whose inputs are From and
 * To, both double2, and Lerp. InitializeSyncMembers creates these after the base members. One
 * runtime node is then bound, either built by Instantiate or supplied to
 * AssociateInstanceInternal, and released by ClearInstance. All three inputs are reachable by
 * index after the inherited ones.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.SlerpWithMagnitude")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
    public class SlerpWithMagnitude_Double2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
    {
        /// <summary>
        /// From and To reference double2 outputs. They are null before InitializeSyncMembers.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> From;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> To;
        /// <summary>
        /// Lerp stays float even though the endpoints are double2.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The generic N is not a field. This throws when already bound. The `as` cast yields null
        /// for an incompatible N while the node is still stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This replaces any bound node without a check. A null or mistyped node throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double2)?.ToString());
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
            // Example: once the base declines, index 1 returns To. Index 3 becomes 0 and null is
            // returned, so the count continues past these three inputs.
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
            this.From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
            this.To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
        }
        
        /// <summary>
        /// Entries 0 to 2 are inherited, and 3, 4 and 5 are From, To and Lerp. Other indices throw.
        /// Keep this in step with GetInputInternal and InitializeSyncMembers.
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
        
        /// <summary>
        /// Static factory that hides a base member of the same name and returns a new, unbound
        /// wrapper.
        /// </summary>
        public static new SlerpWithMagnitude_Double2 __New()
        {
            return new SlerpWithMagnitude_Double2();
        }
    }
}
