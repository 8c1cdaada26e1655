/*
 * Describes a graph node whose uint input A and uint3 input B give a uint3 value, tied to the
 * runtime node type that NodeType returns. The scalar comes first and the three-component vector
 * second. Both inputs reference other nodes' outputs and appear as inputs after the base's inputs
 * and as sync members 3 and 4. One runtime instance is held: Instantiate or
 * AssociateInstanceInternal sets it, and ClearInstance clears it.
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
	public class Add_Uint_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint3>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint3); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws if an instance already exists, whether it was created here or associated.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint3();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Accepts only this exact runtime type and replaces whatever was held. Any other node
			// throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint3 typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint_Uint3));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base claims its own input indices first. A null from it means the index now
			// counts from A.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// Past B, the index drops by two so the caller sees the remainder. For example, 5
				// becomes 3.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint_Uint3() { }

		protected override void InitializeSyncMembers()
		{
			// The base members are set up first. A and B then get fresh, empty references.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>>();
		}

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
		public static Add_Uint_Uint3 __New()
		{
			return new Add_Uint_Uint3();
		}
	}
}
