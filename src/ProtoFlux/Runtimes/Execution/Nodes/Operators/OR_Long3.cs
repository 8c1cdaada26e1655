/*
 * Engine-side component for a ProtoFlux OR node over long3 values. Synced references A and B point
 * at the value outputs that feed it, and the component creates or adopts one runtime node, held in
 * TypedNodeInstance. Input and sync-member lookups place A and B after the base class's own
 * members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators {
    [global::FrooxEngine.Grouping("Core.Operators.OR")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
    public class OR_Long3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3> {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.long3>> A;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.long3>> B;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Long3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Long3 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>() 
        {
            // A second instance is refused, so ClearInstance must run before another one can be
            // created.
            if(TypedNodeInstance != null) {   
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Long3();
            TypedNodeInstance = node;
            // The as cast returns null if N cannot hold this node type, yet the new node stays
            // stored in TypedNodeInstance.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Any other node type, or null, throws and leaves the current instance as it was.
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Long3 typedNode) {
                TypedNodeInstance = typedNode;
            } else {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Long3));
            }
	    }

	    public override void ClearInstance() {
	        TypedNodeInstance = null;
	    }
		/// <summary>
		/// Inputs
		/// 
		/// 0 - A
		/// 1 - B
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index) {
			// Base inputs are looked up first, so A and B come after them.
			var input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			switch (index) {
				case 0:
				    return this.A;
				case 1:
				    return this.B;
				default:
				    // The index is past this class's range, so it drops by the two inputs here and
				    // null is returned, e.g. 3 comes back as 1.
				    index -= 2;
				    return null;
			}
		}
        public override bool? OverrideOverviewMode => true;
        public override string NodeName => "OR";
    
		protected override void InitializeSyncMembers()
		{
			// Base members are created first, and A and B stay null until this point.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<long3>>();
			B = new SyncRef<INodeValueOutput<long3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 2 map to inherited members, 3 to A and 4 to B. Any other index,
			// including a negative one, throws.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
    }
}
