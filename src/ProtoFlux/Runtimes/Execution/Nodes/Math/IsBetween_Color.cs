/*
 * Wraps a runtime IsBetween_Color node as a synced engine component whose output is a bool. Its
 * three synced references, Value, Min and Max, point to color value outputs, not colorX ones. They
 * are created in InitializeSyncMembers and looked up by index through GetInputInternal and
 * GetSyncMember. Instantiate or AssociateInstanceInternal binds the runtime node, and
 * ClearInstance releases it.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Links this node to the "ColorManagement" feature upgrade at level 0, with the arguments
	/// "Color" and "ColorX".
	/// </summary>
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	[Grouping("Core.Math.IsBetween")]
	public class IsBetween_Color : ValueFunctionNode<ExecutionContext, bool>
	{
		// Value is declared first here, so it comes before Min and Max in both input and member
		// indexing.
		public SyncRef<INodeValueOutput<color>> Value;

		public SyncRef<INodeValueOutput<color>> Min;

		public SyncRef<INodeValueOutput<color>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be created until ClearInstance resets the reference.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color isBetween_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color();
			TypedNodeInstance = isBetween_Color;
			// Returns null when N cannot hold the created node.
			return isBetween_Color as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Thrown for null and for any node that is not the runtime IsBetween_Color.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Color));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inputs from the base class are resolved before Value, Min and Max.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Value;
			case 1:
				return Min;
			case 2:
				return Max;
			default:
				// The index is past the three local inputs, so it is lowered by 3. For example, 4
				// becomes 1 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Is Between";

		protected override void InitializeSyncMembers()
		{
			// Base members first, then empty references for Value, Min and Max.
			base.InitializeSyncMembers();
			Value = new SyncRef<INodeValueOutput<color>>();
			Min = new SyncRef<INodeValueOutput<color>>();
			Max = new SyncRef<INodeValueOutput<color>>();
		}

		// Indexes 0 to 2 are inherited members, and 3 to 5 are Value, Min and Max in that order.
		// Any other index throws.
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
				return Value;
			case 4:
				return Min;
			case 5:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a new wrapper with no runtime node bound.
		public static IsBetween_Color __New()
		{
			return new IsBetween_Color();
		}
	}
}
