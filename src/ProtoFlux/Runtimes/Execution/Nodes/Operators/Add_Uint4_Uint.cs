/*
 * Describes a graph node whose uint4 input A and uint input B give a uint4 value, connected to the
 * runtime node type named by NodeType. The four-component vector is the first operand and the
 * scalar the second. Both are references to other nodes' outputs, exposed as inputs after the
 * base's inputs and as sync members 3 and 4. The class keeps one runtime instance, set by
 * Instantiate or AssociateInstanceInternal and dropped by ClearInstance.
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
	public class Add_Uint4_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint4>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint4_Uint); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint4_Uint TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Creation happens once per held instance. Repeating it without ClearInstance throws.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint4_Uint();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Any held instance is replaced. Passing a node of a different type throws
			// ArgumentException and changes nothing.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint4_Uint typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint4_Uint));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves indices inside its own inputs first. Only after a null does this
			// class look at its two.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// Out of range for this class, so two is subtracted. For example, index 6 leaves
				// as 4.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint4_Uint() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
		}

		// Members are numbered 0 to 2 for the base's, then A at 3 and B at 4. Other values throw
		// ArgumentOutOfRangeException.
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
		public static Add_Uint4_Uint __New()
		{
			return new Add_Uint4_Uint();
		}
	}
}
