/*
 * Describes a graph node whose uint input A and uint2 input B give a uint2 value, linked to the
 * runtime node type given by NodeType. Here the scalar is the first operand and the vector the
 * second. Both reference other nodes' value outputs and are listed as inputs after the base's
 * inputs and as sync members 3 and 4. Instantiate or AssociateInstanceInternal sets the single
 * runtime instance, and ClearInstance releases it.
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
	public class Add_Uint_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint2>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint2); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A held instance blocks creation of another. Clear it first or this throws.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint2();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Overwrites without checking for an existing instance. Only the matching runtime type
			// is accepted.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint2 typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint2));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base is queried first. When it has no match, the remaining index selects A at 0
			// or B at 1.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// The index is lowered by this class's two inputs before returning null. For
				// example, 2 ends at 0.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint_Uint2() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>>();
		}

		// A (uint) sits at 3 and B (uint2) at 4, after the three base members. Any other index
		// throws.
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
		public static Add_Uint_Uint2 __New()
		{
			return new Add_Uint_Uint2();
		}
	}
}
