/*
 * Wraps the runtime AND_Ulong node as a component with two ulong inputs, A and B, and a ulong
 * result, shown as "AND". A and B are created in InitializeSyncMembers and reached either through
 * input indices 0 and 1 or through sync member indices 3 and 4. Instantiate builds the runtime
 * node and AssociateInstanceInternal adopts one, and either way it is stored in TypedNodeInstance.
 * ClearInstance empties TypedNodeInstance so that Instantiate can run again.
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
	public class AND_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
	{
		/// <summary>
		/// Reference to the node output that supplies the first ulong operand.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>> A;

		/// <summary>
		/// Reference to the node output that supplies the second ulong operand.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>> B;
		/// <summary>
		/// Must match the runtime type created and type-checked below.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong);

		/// <summary>
		/// One runtime node at most; it is null before binding and after ClearInstance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Refuses to build a second node while one is bound and throws
			// InvalidOperationException instead.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong();
			TypedNodeInstance = new_node;
			// Returns null for an incompatible N while still keeping the node it just created.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Any previously bound node is overwritten; a mismatched type throws ArgumentException
			// and leaves the field unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong)?.ToString());
		}

		public override void ClearInstance()
		{
			// Clears the binding so that the Instantiate guard passes again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The two added inputs correspond to cases 0 and 1 below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inputs owned by the base class take precedence, and only a null result reaches the
			// switch.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Indices at or beyond two are shifted down by two and answered with null; for
				// example, 4 becomes 2.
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

		public AND_Ulong()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Creates the base members before A and B, which remain null until then.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>>();
		}

		/// <summary>
		/// Maps 0 to persistent, 1 to updateOrder, 2 to EnabledField, 3 to A and 4 to B; anything
		/// else throws ArgumentOutOfRangeException.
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
		/// Static factory that gives a fresh wrapper with no runtime node.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong();
		}
	}
}
