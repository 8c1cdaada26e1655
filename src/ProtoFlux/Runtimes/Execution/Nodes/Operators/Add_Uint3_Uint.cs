/*
 * Describes a graph node whose uint3 input A and uint input B give a uint3 value, bound to the
 * runtime node type that NodeType reports. The vector comes first and the scalar second. Both
 * inputs reference other nodes' value outputs and are reachable as inputs following the base's
 * inputs and as sync members 3 and 4. Instantiate or AssociateInstanceInternal sets the one
 * runtime instance, and ClearInstance removes it.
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
	public class Add_Uint3_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint3>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>> A;
		public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> B;
		public override System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint3_Uint); }

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint3_Uint TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against a second runtime instance. The call throws while one is still held.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint3_Uint();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adopts an existing runtime node, overwriting any held one, but only of the exact
			// runtime type. Others throw.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint3_Uint typedInstance)
			{
				this.TypedNodeInstance = typedInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Uint3_Uint));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base answers first with the shared ref index. After a null from it, 0 and 1 here
			// mean A and B.
			var value = base.GetInputInternal(ref index);
			if (value != null) return value;
			switch (index)
			{
			case 0: return A;
			case 1: return B;
			default:
				// Reducing by two tells the caller how far the index reached past these inputs.
				// For example, 3 becomes 1.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "+";

		/// <summary>
		/// Add
		/// </summary>
		public Add_Uint3_Uint() { }

		protected override void InitializeSyncMembers()
		{
			// The base members are set up first. Until then A and B are null, and so are sync
			// members 3 and 4.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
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
		public static Add_Uint3_Uint __New()
		{
			return new Add_Uint3_Uint();
		}
	}
}
