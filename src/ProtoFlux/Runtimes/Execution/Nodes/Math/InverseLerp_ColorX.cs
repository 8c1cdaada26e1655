/*
 * Wraps a runtime InverseLerp_ColorX node so that it can sit in the engine as a synced component
 * whose output is a colorX. The wrapper holds three synced references named From, To and Value,
 * each pointing at a colorX value output. InitializeSyncMembers creates these references.
 * GetInputInternal and GetSyncMember then expose them by index. Instantiate or
 * AssociateInstanceInternal binds the runtime node, and ClearInstance releases it.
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
	public class InverseLerp_ColorX : ValueFunctionNode<ExecutionContext, colorX>
	{
		// All three input references stay null until InitializeSyncMembers assigns them.
		public SyncRef<INodeValueOutput<colorX>> From;

		public SyncRef<INodeValueOutput<colorX>> To;

		public SyncRef<INodeValueOutput<colorX>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one instantiation is allowed. A second call throws until ClearInstance has
			// reset TypedNodeInstance.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX inverseLerp_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX();
			TypedNodeInstance = inverseLerp_ColorX;
			// The as cast returns null rather than throwing when N cannot hold the new node.
			return inverseLerp_ColorX as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Any other node type fails the pattern match and ends here, and so does null.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_ColorX));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The three local inputs are counted on top of whatever the base class already reports.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets the index first. The local inputs are only considered when it
			// returns null.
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
				// The index is past the three local inputs, so it is reduced by 3 for any later
				// lookup. For example, a local index of 4 leaves 1, and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// The base members are initialized first. The three references created next start with
			// no target.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<colorX>>();
			To = new SyncRef<INodeValueOutput<colorX>>();
			Value = new SyncRef<INodeValueOutput<colorX>>();
		}

		// Sync members have a fixed numbering. Indexes 0 to 2 are the inherited persistent,
		// updateOrder and EnabledField members. Indexes 3 to 5 are From, To and Value, in
		// declaration order.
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
				// Any index outside 0 to 5 throws instead of returning null.
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a new wrapper with no runtime node bound yet.
		public static InverseLerp_ColorX __New()
		{
			return new InverseLerp_ColorX();
		}
	}
}
