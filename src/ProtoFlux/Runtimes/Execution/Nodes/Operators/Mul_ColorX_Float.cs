/*
 * Editor-side wrapper for a runtime node with a colorX output, a colorX input A and a float input
 * B, shown as "×". TypedNodeInstance holds the single runtime instance, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. A and B are reached by position: after
 * the base inputs in GetInputInternal, and at sync member positions 3 and 4 in GetSyncMember.
 * InitializeSyncMembers must run before either lookup, or they hand back null fields.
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
	public class Mul_ColorX_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
    {

        public SyncRef<INodeValueOutput<colorX>> A;

        public SyncRef<INodeValueOutput<float>> B;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_ColorX_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_ColorX_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		// Throws while an instance is held, so re-instantiating needs ClearInstance first. The new
		// node is stored even if the cast to N fails.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_ColorX_Float();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_ColorX_Float typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_ColorX_Float)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		// For example, an index of 1 left after the base's inputs gives B. Anything past 1 drops
		// by two and returns null.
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
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<colorX>>();
			B = new SyncRef<INodeValueOutput<float>>();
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

		public static Mul_ColorX_Float __New()
		{
			return new Mul_ColorX_Float();
		}
	}
}
