/*
 * Editor-side wrapper for a runtime node with a color32 output, a color32 input A and a byte input
 * B, labelled "×". At most one runtime instance is held in TypedNodeInstance. Instantiate refuses
 * to make a second, AssociateInstanceInternal binds an existing one, and ClearInstance lets a new
 * one be made. GetInputInternal counts A and B after the base inputs, while GetSyncMember places
 * them at 3 and 4.
 */
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Mul")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Mul_Color32_Byte : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color32>
    {

        public SyncRef<INodeValueOutput<color32>> A;

        public SyncRef<INodeValueOutput<byte>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color32_Byte);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color32_Byte TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color32_Byte();
			TypedNodeInstance = node;
			return node as N;
		}

		// Replaces any held instance without the check Instantiate makes, but rejects a node of
		// another type with ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color32_Byte typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color32_Byte)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		// Only when the base returns nothing is index compared here, as 0 for A and 1 for B.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef base2 = base.GetInputInternal(ref index);
			if (base2 != null)
			{
				return base2;
			}

			switch (index)
			{
				case 0:
					return A;
				case 1:
					return B;
				default:
					// Out of range: two is taken off so a caller can test the remainder. For
					// example, 4 becomes 2.
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<color32>>();
			B = new SyncRef<INodeValueOutput<byte>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};

		public static Mul_Color32_Byte __New()
		{
			return new Mul_Color32_Byte();
		}
	}
}
