/*
 * Engine-side component for a ProtoFlux OR node over a variable number of bool values. The synced
 * list Operands holds references to the value outputs that feed it, and the component creates or
 * adopts one runtime node, held in TypedNodeInstance. Input-list and sync-member lookups place
 * Operands after the base class's own members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators {
    [global::FrooxEngine.Grouping("Core.Operators.MultiOR")]
    [global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
    public class OR_Multi_Bool : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> {
        public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> Operands;
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Bool);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Bool TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>() 
        {
            // A second instance is refused, so ClearInstance must run before another one can be
            // created.
            if(TypedNodeInstance != null) {   
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Bool();
            TypedNodeInstance = node;
            // The as cast returns null if N cannot hold this node type, yet the new node stays
            // stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            // Any other node type, or null, throws and leaves the current instance as it was.
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Bool typedNode) {
                TypedNodeInstance = typedNode;
            } else {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Bool));
            }
	    }

	    public override void ClearInstance() {
	        TypedNodeInstance = null;
	    }
		/// <summary>
		/// Input Lists
		/// 
		/// 0 - Operands
		/// </summary>
		public override int NodeInputListCount => base.NodeInputListCount + 1;
		protected override ISyncList GetInputListInternal(ref int index) {
			// Base input lists are looked up first, so Operands comes after them.
			var inputList = base.GetInputListInternal(ref index);
			if (inputList != null) {
				return inputList;
			}
			switch (index) {
				case 0:
				    return this.Operands;
				default:
				    // The index is past this class's single list, so it drops by one and null is
				    // returned, e.g. 2 comes back as 1.
				    index -= 1;
				    return null;
			}
		}
        public override string NodeName => "OR";
    
		protected override void InitializeSyncMembers()
		{
			// Base members are created first, and Operands stays null until this point.
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<bool>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 2 map to inherited members and 3 to Operands. Any other index throws.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Operands;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
    }
}
