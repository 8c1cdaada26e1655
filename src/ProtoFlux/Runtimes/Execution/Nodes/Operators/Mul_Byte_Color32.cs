/*
 * Editor-side wrapper for a runtime node with a color32 output, a byte input A and a color32 input
 * B, shown as "×". It keeps at most one runtime instance in TypedNodeInstance. Instantiate creates
 * it, AssociateInstanceInternal binds an existing one after a type check, and ClearInstance
 * releases it. A and B are reachable by input position after the base inputs, and by sync member
 * position after the three base members.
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
	public class Mul_Byte_Color32 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color32>
    {

        public SyncRef<INodeValueOutput<byte>> A;

        public SyncRef<INodeValueOutput<color32>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Byte_Color32);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Byte_Color32 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		// Throws if an instance is already held. The node is stored before the cast to N, so it
		// stays held even when that cast yields null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Byte_Color32();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Byte_Color32 typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Byte_Color32)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		// index arrives already reduced by the base's inputs; here 0 is A and 1 is B.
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
					// Past B, index drops by two before null is returned. For example, 3 becomes
					// 1.
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<byte>>();
			B = new SyncRef<INodeValueOutput<color32>>();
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

		public static Mul_Byte_Color32 __New()
		{
			return new Mul_Byte_Color32();
		}
	}
}
