/*
 * Exposes a runtime InverseLerp_Double4 node as a synced component whose result is a double4. Its
 * From, To and Value inputs are synced references to double4 value outputs. InitializeSyncMembers
 * creates them, and GetInputInternal and GetSyncMember look them up by position. The runtime node
 * is held in TypedNodeInstance, which is set by Instantiate or AssociateInstanceInternal and reset
 * by ClearInstance.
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
	public class InverseLerp_Double4 : ValueFunctionNode<ExecutionContext, double4>
	{
		public SyncRef<INodeValueOutput<double4>> From;

		public SyncRef<INodeValueOutput<double4>> To;

		public SyncRef<INodeValueOutput<double4>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4);

		// The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
		// change which runtime node is bound.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// This guard ensures a wrapper does not create a second runtime node while one is
			// still held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4 inverseLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4();
			TypedNodeInstance = inverseLerp_Double;
			// The as conversion yields null when N does not fit the created node.
			return inverseLerp_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Thrown for null and for any node that is not the runtime InverseLerp_Double4.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three local inputs are added to the count reported by the base class.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base inputs have priority. Only a null from the base lets the local indexes 0 to
			// 2 be checked.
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
				// When the index lies beyond the local inputs, it is reduced by 3 so that counting
				// can go on past them. For example, an index of 6 leaves 3 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// The base is initialized first, then each input receives an empty reference.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<double4>>();
			To = new SyncRef<INodeValueOutput<double4>>();
			Value = new SyncRef<INodeValueOutput<double4>>();
		}

		// Indexes 0 to 2 return inherited members and 3 to 5 return From, To and Value. This
		// ordering matches the field declarations, and any other index throws.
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

		// Static factory that returns a new wrapper with no node bound.
		public static InverseLerp_Double4 __New()
		{
			return new InverseLerp_Double4();
		}
	}
}
