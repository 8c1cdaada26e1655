/*
 * Editor-side wrapper for a runtime node with a double3 output, a double3x3 input A and a double3
 * input B, labelled "x". Its single runtime instance sits in TypedNodeInstance, from Instantiate
 * or AssociateInstanceInternal until ClearInstance. A and B come after the base inputs in
 * GetInputInternal, and at sync member positions 3 and 4 in GetSyncMember.
 */
using System.Runtime.InteropServices;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Mul")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Mul_Double3x3_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
    {

        // Fully qualified here, yet the same type as the unqualified double3x3 created in
        // InitializeSyncMembers.
        public SyncRef<INodeValueOutput<Elements.Core.double3x3>> A;

        public SyncRef<INodeValueOutput<double3>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double3x3_Double3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double3x3_Double3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		// Throws while an instance is held; the node is stored before the cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double3x3_Double3();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double3x3_Double3 typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double3x3_Double3)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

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
					// Out of range: two is subtracted for the caller and null returned. For
					// example, 3 becomes 1.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "x";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double3x3>>();
			B = new SyncRef<INodeValueOutput<double3>>();
		}

		// Any index other than 0 to 4 throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};

		public static Mul_Double3x3_Double3 __New()
		{
			return new Mul_Double3x3_Double3();
		}
	}
}
