/*
 * Describes a graph node whose uint2 input A and uint input B give a uint2 value, linked to the
 * runtime node type given by NodeType. The vector is the first operand and the scalar the second.
 * Both are references to other nodes' outputs, listed as inputs after the base's inputs and as
 * sync members 3 and 4. A single runtime instance is kept, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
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
	public class Add_Uint2_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint2>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint2_Uint); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint2_Uint TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Refuses a second instance. ClearInstance must null it first.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint2_Uint();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The pattern match both checks the type and casts. A mismatched node throws rather
			// than being stored.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint2_Uint typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint2_Uint));
			}
		}

		public override void ClearInstance()
		{
			// Returning to null is what allows Instantiate to succeed again.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Inputs are numbered after the base's inputs. The base either returns its own input
			// or gives back null with index moved past its inputs.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// Misses shift the index down by two. For example, index 4 leaves as 2 for the
				// next lookup.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint2_Uint() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
		}

		// Index 3 is A (the uint2 operand) and index 4 is B (the uint operand). Out-of-range
		// indices throw.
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
		public static Add_Uint2_Uint __New()
		{
			return new Add_Uint2_Uint();
		}
	}
}
