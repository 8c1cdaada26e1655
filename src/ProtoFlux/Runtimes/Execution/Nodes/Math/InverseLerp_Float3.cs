/*
 * Holds a runtime InverseLerp_Float3 node inside a synced engine component that produces a float3.
 * From, To and Value are synced references to float3 value outputs, and InitializeSyncMembers
 * creates them. They are reachable by index through GetInputInternal and GetSyncMember.
 * TypedNodeInstance keeps the bound runtime node: Instantiate or AssociateInstanceInternal sets
 * it, and ClearInstance empties it.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	[Grouping("Core.Math.InverseLerp")]
	public class InverseLerp_Float3 : ValueFunctionNode<ExecutionContext, float3>
	{
		public SyncRef<INodeValueOutput<float3>> From;

		public SyncRef<INodeValueOutput<float3>> To;

		public SyncRef<INodeValueOutput<float3>> Value;

		// Reports the runtime class that this wrapper is paired with.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// This check blocks a second creation. ClearInstance must run first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3 inverseLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3();
			TypedNodeInstance = inverseLerp_Float;
			// The as cast gives null when the node cannot be treated as N.
			return inverseLerp_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Any node type other than the runtime InverseLerp_Float3, or null, falls through and
			// throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// From, To and Value add three inputs to the base total.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base class inputs are checked before the local ones.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Value;
			default:
				// No local match was found, so the index is reduced by 3. For example, a remaining
				// index of 4 becomes 1 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// Base members are initialized first, then the input references are created empty.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<float3>>();
			To = new SyncRef<INodeValueOutput<float3>>();
			Value = new SyncRef<INodeValueOutput<float3>>();
		}

		// Slots 0 to 2 hold the inherited persistent, updateOrder and EnabledField members. Slots
		// 3 to 5 hold From, To and Value. Everything else throws.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return From;
			case 4:
				return To;
			case 5:
				return Value;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an unbound wrapper.
		public static InverseLerp_Float3 __New()
		{
			return new InverseLerp_Float3();
		}
	}
}
