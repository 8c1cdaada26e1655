/*
 * Synced wrapper for the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4, whose
 * single input N references a double4 output. InitializeSyncMembers must run before N is used.
 * Instantiate creates and binds the runtime node, AssociateInstanceInternal binds an existing one,
 * and ClearInstance unbinds it. Inputs and sync members are addressed by index, with the inherited
 * ones first.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [global::FrooxEngine.GroupingAttribute("Core.Math.Sin")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry")]
    public class Sin_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
    {
        /// <summary>
        /// Only input reference of this node. It is created in InitializeSyncMembers and is null
        /// before that.
        /// </summary>
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> N;
        
        public override global::System.Type NodeType
            => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4);
        
        public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// The type parameter N is not the field N. This throws if a node is already bound, so
        /// ClearInstance must come first when re-creating. If N cannot hold a Sin_Double4, `as`
        /// yields null while the node stays bound.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4();
            TypedNodeInstance = node;
            return node as N;
        }
        
        /// <summary>
        /// This overwrites any current binding with no "already instantiated" check. Null input
        /// throws ArgumentException because `is` fails on null.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4 typedInstance)
			{
                TypedNodeInstance = typedInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Double4)?.ToString());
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
            // Example: if the base passes index 0 through, N is returned. Index 2 becomes 1 and
            // null comes back to the caller.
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
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
        }
        
        /// <summary>
        /// The fixed order is persistent, updateOrder, EnabledField, then N at 3. Out-of-range
        /// indices throw ArgumentOutOfRangeException.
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
        
        public static new Sin_Double4 __New()
        {
            return new Sin_Double4();
        }
    }
}
