/*
 * Makes a runtime InverseLerp_Float4 node usable as a synced engine component with a float4
 * result. Three synced references, From, To and Value, point to float4 value outputs. They are
 * built in InitializeSyncMembers and exposed by index through GetInputInternal and GetSyncMember.
 * The runtime node is created once by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance unbinds it.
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
	public class InverseLerp_Float4 : ValueFunctionNode<ExecutionContext, float4>
	{
		public SyncRef<INodeValueOutput<float4>> From;

		public SyncRef<INodeValueOutput<float4>> To;

		public SyncRef<INodeValueOutput<float4>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4);

		// Holds the bound runtime node. It is null before binding and after ClearInstance.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Creating a second node is refused while one is still bound.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4 inverseLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4();
			TypedNodeInstance = inverseLerp_Float;
			// Yields null instead of throwing when N does not match the node.
			return inverseLerp_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts only the runtime InverseLerp_Float4. Null and other types lead to the
			// exception below.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three local inputs are counted after the base class inputs.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class lookup runs first and wins whenever it returns non-null.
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
				// The index is beyond the local inputs, so 3 is subtracted. For example, 5 becomes
				// 2 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// The base is initialized first. Each input then starts as a new, unset reference.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<float4>>();
			To = new SyncRef<INodeValueOutput<float4>>();
			Value = new SyncRef<INodeValueOutput<float4>>();
		}

		// The six members keep a fixed order: the inherited members at 0 to 2, then From, To and
		// Value. Other indexes throw.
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

		// Static factory that returns an empty wrapper.
		public static InverseLerp_Float4 __New()
		{
			return new InverseLerp_Float4();
		}
	}
}
