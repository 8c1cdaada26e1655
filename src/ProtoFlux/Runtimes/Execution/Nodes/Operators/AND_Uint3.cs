/*
 * Wraps the runtime AND_Uint3 node as an editable component. It has two uint3 inputs, A and B,
 * produces a uint3 value, and is shown as "AND" in the Boolean operators category.
 * InitializeSyncMembers creates the A and B references, and GetSyncMember and GetInputInternal
 * expose them by index. Instantiate or AssociateInstanceInternal binds one runtime node into
 * TypedNodeInstance until ClearInstance drops it.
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
	public class AND_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint3>
	{
		/// <summary>
		/// Reference to another node's uint3 value output that feeds the first operand; it is input
		/// 0 and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>> A;

		/// <summary>
		/// Second operand reference, at input 1 and sync member 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>> B;
		/// <summary>
		/// Must name the same runtime type that Instantiate creates and AssociateInstanceInternal
		/// accepts.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3);

		/// <summary>
		/// Null until Instantiate or AssociateInstanceInternal sets it, and reset to null by
		/// ClearInstance; NodeInstance returns this same object as an untyped INode.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws instead of replacing the bound
			// node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3();
			TypedNodeInstance = new_node;
			// The as cast yields null rather than throwing if N does not fit the new node, but the
			// node is still kept in TypedNodeInstance.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Unlike Instantiate, this overwrites any node already bound; a node of another type
			// throws ArgumentException and leaves the current binding alone.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3)?.ToString());
		}

		public override void ClearInstance()
		{
			// Drops only the reference, which lets Instantiate run again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds exactly the two inputs that GetInputInternal resolves.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets the index first; only when it returns null is the index matched
			// against A and B.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Past both inputs the index shrinks by two and null comes back, so the caller can
				// keep counting; an index of 5 here leaves 3.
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

		public AND_Uint3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are built first; A and B are null until this runs.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>>();
		}

		/// <summary>
		/// Indices 0 to 2 are base members and A and B sit at 3 and 4; any other index throws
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
		/// Static factory returning a new, unbound wrapper.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint3();
		}
	}
}
