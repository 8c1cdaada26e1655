/*
 * Describes a graph node whose uint input A and uint4 input B give a uint4 value, linked to the
 * runtime node type named by NodeType. The scalar is the first operand and the four-component
 * vector the second. Both point at other nodes' value outputs and are exposed as inputs after the
 * base's inputs and as sync members 3 and 4. A single runtime instance comes from Instantiate or
 * AssociateInstanceInternal and is dropped by ClearInstance.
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
	public class Add_Uint_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint4>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint4); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Creation is allowed only while no instance is held. Otherwise this throws
			// InvalidOperationException.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint4();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Replaces any held instance with the given node if it has this exact runtime type.
			// Otherwise it throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint4 typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base is consulted first. On null, index 0 is A and index 1 is B.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// A miss subtracts two so lookups can continue past this class. For example, 7
				// leaves as 5.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint_Uint4() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>>();
		}

		// Base members take 0 to 2, A (uint) takes 3 and B (uint4) takes 4. Any other index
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
		public static Add_Uint_Uint4 __New()
		{
			return new Add_Uint_Uint4();
		}
	}
}
