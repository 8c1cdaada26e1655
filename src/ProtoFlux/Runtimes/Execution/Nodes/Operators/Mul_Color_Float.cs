/*
 * Editor-side wrapper for a runtime node with a color output, a color input A and a float input B,
 * shown as "×". It carries a FeatureUpgradeReplacement attribute that names Color and ColorX. One
 * runtime instance is held in TypedNodeInstance, from Instantiate or AssociateInstanceInternal
 * until ClearInstance. A and B follow the base inputs in GetInputInternal and the three base sync
 * members in GetSyncMember.
 */
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[Grouping("Core.Operators.Mul")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Mul_Color_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
    {

        public SyncRef<INodeValueOutput<color>> A;

        public SyncRef<INodeValueOutput<float>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color_Float();
			TypedNodeInstance = node;
			return node as N;
		}

		// Rebinds to an existing runtime node, replacing any held one. A node of another type
		// throws and leaves the held instance unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color_Float typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Color_Float)}");
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two inputs on top of the base count, matching the two cases in GetInputInternal.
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
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<color>>();
			B = new SyncRef<INodeValueOutput<float>>();
		}

		// Index 3 is A and 4 is B; 5 or more, or a negative index, throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};

		public static Mul_Color_Float __New()
		{
			return new Mul_Color_Float();
		}
	}
}
