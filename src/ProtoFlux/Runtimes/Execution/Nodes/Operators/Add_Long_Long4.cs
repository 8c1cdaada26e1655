/*
 * Describes a graph node whose long input A and long4 input B give a long4 value, tied to the
 * runtime node type that NodeType returns. A and B are references to value outputs of other nodes.
 * They appear as the two inputs after the base's inputs and as sync members 3 and 4. The runtime
 * instance is single: Instantiate creates it, AssociateInstanceInternal adopts one, and
 * ClearInstance releases it.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering.Camera;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[global::FrooxEngine.GroupingAttribute("Core.Operators.Add")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Add_Long_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long4>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<long>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long4>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long4); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A non-null instance means one was already made or associated, so creating another
			// throws.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long4();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// An existing instance is overwritten without a check. Any node that is not this
			// runtime type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long4 typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base gets first claim on the index. Only a null result lets A and B match, at 0
			// and 1 relative to this class.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// Subtracting this class's input count keeps the index relative for whatever is
				// consulted next. For example, 2 becomes 0.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Long_Long4() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long4>>();
		}

		// The order here fixes member numbering: the three base members take 0 to 2, A takes 3 and
		// B takes 4. Anything else throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new System.ArgumentOutOfRangeException(), 
		};
		/// <summary>
		/// Add
		/// </summary>
		public static Add_Long_Long4 __New()
		{
			return new Add_Long_Long4();
		}
	}
}
