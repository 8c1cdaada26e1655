/*
 * Editor-side wrapper for a runtime node with a float output and three inputs: a float3x3 matrix,
 * a row and a column. It holds at most one runtime instance in TypedNodeInstance. Instantiate
 * creates that instance, AssociateInstanceInternal binds an existing one, and ClearInstance drops
 * it. GetInputInternal reaches the three inputs by input position after the base type's inputs.
 * GetSyncMember reaches them by sync member position after the three base members.
 */
using System.Runtime.InteropServices;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.MatrixElement")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class MatrixElement_Float3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{

		public SyncRef<INodeValueOutput<float3x3>> Matrix;

		public SyncRef<INodeValueOutput<int>> Row;

		public SyncRef<INodeValueOutput<int>> Column;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float3x3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float3x3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		// Throws while an instance is held, so a second call needs ClearInstance first.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float3x3();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float3x3 typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float3x3)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;

		// The base consumes its own inputs first and shifts index. Only when it returns nothing is
		// index read here, as 0 for Matrix, 1 for Row and 2 for Column.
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
					return Matrix;
				case 1:
					return Row;
				case 2:
					return Column;
				default:
					// Out of range: index drops by three so a caller can keep counting. For
					// example, 5 becomes 2.
					index -= 3;
					return null;
			}
		}

		public override string NodeName => "Get Matrix Element";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Matrix = new SyncRef<INodeValueOutput<float3x3>>();
			Row = new SyncRef<INodeValueOutput<int>>();
			Column = new SyncRef<INodeValueOutput<int>>();
		}

		// Indexes 3 to 5 follow the three base members; any other index throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Matrix, 
			4 => Row, 
			5 => Column, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};

		public static MatrixElement_Float3x3 __New()
		{
			return new MatrixElement_Float3x3();
		}
	}
}
