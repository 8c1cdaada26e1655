/*
 * Wraps the runtime AND_Ulong3 node as a component with two ulong3 inputs, A and B, a ulong3
 * result and the label "AND". InitializeSyncMembers creates the two references, which
 * GetInputInternal reaches at inputs 0 and 1 and GetSyncMember reaches at members 3 and 4. The
 * bound runtime node lives in TypedNodeInstance: Instantiate creates it once,
 * AssociateInstanceInternal adopts a given one, and ClearInstance removes it. Calling Instantiate
 * twice without ClearInstance in between throws.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.AssetsDataModel;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.CrossPlatform;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Globals;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Spatial;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Story;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Tasks;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Testing;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Testing.Data;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Text;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Types;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utilities;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.World;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ElementsQuantity = Elements.Quantity;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.AND")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class AND_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.ulong3>
	{
		/// <summary>
		/// Reference to a ulong3 output that feeds the first operand.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> A;

		/// <summary>
		/// Reference to a ulong3 output that feeds the second operand.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> B;
		/// <summary>
		/// Has to match the runtime type used in Instantiate and AssociateInstanceInternal.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3);

		/// <summary>
		/// Holds the single bound runtime node, or null before binding and after ClearInstance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Prevents a second runtime node from replacing the first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3();
			TypedNodeInstance = new_node;
			// An incompatible N yields null here, though TypedNodeInstance already holds the node.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Overwrites whatever is bound; a node of any other class throws ArgumentException
			// with the binding unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3)?.ToString());
		}

		public override void ClearInstance()
		{
			// Makes the Instantiate guard pass again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Exactly two inputs are added to the base count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves first, and only a null result lets A or B be chosen.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Beyond the two inputs, the index drops by two and null is returned; 6 becomes 4.
				index -= 2;
				return null;
			case 1:
				return B;
			case 0:
				return A;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "AND";

		public AND_Ulong3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first, and A and B are null until they are assigned just
			// after.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
		}

		/// <summary>
		/// The member order is persistent, updateOrder, EnabledField, A, B; other indices throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				4 => B, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory that creates a new wrapper without a runtime node.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong3();
		}
	}
}
