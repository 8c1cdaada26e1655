/*
 * Editor-side wrapper around a runtime node with a float output and three inputs: a float4x4
 * matrix, a row index and a column index. The runtime instance lives in TypedNodeInstance.
 * Instantiate fills it once, AssociateInstanceInternal overwrites it with a type-checked existing
 * node, and ClearInstance empties it. Inputs are found by position in two numbering schemes:
 * GetInputInternal counts after the base type's inputs, and GetSyncMember counts after three base
 * members. Both assume InitializeSyncMembers has created the fields.
 */
using System.Runtime.InteropServices;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.MatrixElement")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class MatrixElement_Float4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{

		public SyncRef<INodeValueOutput<float4x4>> Matrix;

		public SyncRef<INodeValueOutput<int>> Row;

		public SyncRef<INodeValueOutput<int>> Column;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float4x4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float4x4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float4x4();
			TypedNodeInstance = node;
			return node as N;
		}

		// Unlike Instantiate, this does not refuse when an instance is already held; a node of
		// another type throws ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float4x4 typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float4x4)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;

		// Base inputs come first and a non-null base result ends the lookup. Otherwise index is
		// local, so Matrix is 0 here.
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
					index -= 3;
					return null;
			}
		}

		public override string NodeName => "Get Matrix Element";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Matrix = new SyncRef<INodeValueOutput<float4x4>>();
			Row = new SyncRef<INodeValueOutput<int>>();
			Column = new SyncRef<INodeValueOutput<int>>();
		}

		// Matrix, Row and Column sit at 3, 4 and 5; index 6 or higher throws.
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

		public static MatrixElement_Float4x4 __New()
		{
			return new MatrixElement_Float4x4();
		}
	}
}
