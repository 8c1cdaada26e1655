/*
 * Editor-side wrapper for a runtime node with a double2 output, a double2 input A and a double
 * input B, labelled "×". Instantiate creates the runtime node once and stores it in
 * TypedNodeInstance. AssociateInstanceInternal binds an existing one of the same type, and
 * ClearInstance empties the slot. Both input lookups place A before B, after the base type's
 * entries.
 */
using System.Runtime.InteropServices;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Mul")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Mul_Double2_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
    {

        public SyncRef<INodeValueOutput<double2>> A;

        public SyncRef<INodeValueOutput<double>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double2_Double);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double2_Double TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		// A second call without ClearInstance throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double2_Double();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double2_Double typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Double2_Double)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		// index is passed by ref so the base can subtract its own inputs; a local 0 is A and 1 is
		// B.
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
					// Beyond B, index drops by two and null is returned. For example, 2 becomes 0.
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// The base members are initialised before the two inputs are created.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double2>>();
			B = new SyncRef<INodeValueOutput<double>>();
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

		public static Mul_Double2_Double __New()
		{
			return new Mul_Double2_Double();
		}
	}
}
