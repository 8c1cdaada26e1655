/*
 * Synced wrapper for the runtime node type ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3,
 * with a single double3 input reference, N. InitializeSyncMembers creates N. Instantiate or
 * AssociateInstanceInternal then binds one runtime node into TypedNodeInstance, and ClearInstance
 * releases it. GetInputInternal and GetSyncMember expose N by position after the inherited
 * members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
    {
        /// <summary>
        /// Reference to the output that feeds the only input. It stays null until
        /// InitializeSyncMembers runs.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The type parameter N is unrelated to the field N. A second call without ClearInstance
        /// throws. The `as` cast returns null rather than throwing when N is not a type the new
        /// node can be cast to.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// Unlike Instantiate, this replaces an already bound node without a check. A null or
        /// wrongly typed node fails the pattern match and throws.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double3)?.ToString());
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
            // Once the base returns null, own inputs count from 0. A larger index has this class's
            // one input subtracted and null is returned, so a caller can keep counting past it.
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
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
        }
        
        /// <summary>
        /// Positions 0 to 2 are inherited members and 3 is N. Any other index throws. A new input
        /// needs a case here, in GetInputInternal and in InitializeSyncMembers.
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
        
        public static new Sin_Double3 __New()
        {
            return new Sin_Double3();
        }
    }
}
