/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a void graph
 * node. It takes three inputs, a collider, a triangle index and a float3 point, and gives three
 * outputs, a float2 UV, a submesh index and a validity flag. Instantiate or
 * AssociateInstanceInternal binds TypedNodeInstance, and ClearInstance frees it. Inputs and
 * outputs are indexed separately, each after the base's own members. GetSyncMember lists the three
 * base members, then the inputs, then the outputs in the order they are created.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
	public class HitUVCoordinate : VoidNode<FrooxEngineContext>
	{
		// The three inputs are links to other nodes' outputs, so the values come from whatever
		// those nodes produce.
		public SyncRef<INodeObjectOutput<ICollider>> HitCollider;

		public SyncRef<INodeValueOutput<int>> HitTriangleIndex;

		public SyncRef<INodeValueOutput<float3>> HitPoint;

		// The three outputs are owned by this node and are read by nodes wired to them.
		public NodeValueOutput<float2> UV;

		public NodeValueOutput<int> SubmeshIndex;

		public NodeValueOutput<bool> IsValidUV;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance throws, so the bound runtime node is
			// never replaced silently.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate hitUVCoordinate = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate();
			TypedNodeInstance = hitUVCoordinate;
			// TypedNodeInstance is assigned before the cast, so an incompatible N returns null but
			// the instance stays bound.
			return hitUVCoordinate as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Other node types throw ArgumentException and leave TypedNodeInstance as it was.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.HitUVCoordinate));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Both counts add three, and each must match the three cases its getter answers.
		public override int NodeInputCount => base.NodeInputCount + 3;

		public override int NodeOutputCount => base.NodeOutputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Relative order is HitCollider 0, HitTriangleIndex 1, HitPoint 2; this order defines
			// which input a connection index lands on.
			switch (index)
			{
			case 0:
				return HitCollider;
			case 1:
				return HitTriangleIndex;
			case 2:
				return HitPoint;
			default:
				// Beyond this class's inputs the index drops by three for deeper lookups; for
				// example 4 here leaves as 1 with a null result.
				index -= 3;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Outputs follow the same scheme in their own index space, UV 0, SubmeshIndex 1,
			// IsValidUV 2.
			switch (index)
			{
			case 0:
				return UV;
			case 1:
				return SubmeshIndex;
			case 2:
				return IsValidUV;
			default:
				// An index of 5 here is rebased to 2 and null is returned.
				index -= 3;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			HitCollider = new SyncRef<INodeObjectOutput<ICollider>>();
			HitTriangleIndex = new SyncRef<INodeValueOutput<int>>();
			HitPoint = new SyncRef<INodeValueOutput<float3>>();
			UV = new NodeValueOutput<float2>();
			SubmeshIndex = new NodeValueOutput<int>();
			IsValidUV = new NodeValueOutput<bool>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 3 to 5 are the inputs and 6 to 8 the outputs, in the same order as
			// InitializeSyncMembers creates them; anything past 8 throws.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return HitCollider;
			case 4:
				return HitTriangleIndex;
			case 5:
				return HitPoint;
			case 6:
				return UV;
			case 7:
				return SubmeshIndex;
			case 8:
				return IsValidUV;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static HitUVCoordinate __New()
		{
			return new HitUVCoordinate();
		}
	}
}
