/*
 * Describes a graph node whose long input A and long3 input B give a long3 value, and binds it to
 * the runtime node type named by NodeType. A and B point at other nodes' value outputs. They are
 * exposed as inputs after the base's inputs and as sync members 3 and 4. One runtime instance is
 * held at a time: Instantiate or AssociateInstanceInternal sets it, and ClearInstance drops it.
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
	public class Add_Long_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<long>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long3>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long3); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime instance may exist at a time, so a second call throws until
			// ClearInstance sets it back to null.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long3();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Unlike Instantiate, this replaces any instance already held. A node of any other
			// type throws instead and leaves the current instance untouched.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long3 typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long_Long3));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base is asked first with the same index. The cases below are reached only after
			// it returns null with index counted from this class's first input.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// On a miss, this class's two inputs are taken off so the caller can keep walking.
				// For example, 3 leaves here as 1.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Long_Long3() { }

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long3>>();
		}

		// Indices 0 to 2 are the base's members and 3 and 4 are A and B. Index 5 or any negative
		// index throws.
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
		public static Add_Long_Long3 __New()
		{
			return new Add_Long_Long3();
		}
	}
}
