/*
 * Wraps the runtime AND_Ulong2 node as a component with two ulong2 operand references, A and B, a
 * ulong2 result and the label "AND". Before A and B are used, InitializeSyncMembers must allocate
 * them, and GetInputInternal and GetSyncMember then hand them out by position after the base
 * members. TypedNodeInstance holds at most one runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Because Instantiate refuses to overwrite
 * an existing node, a rebuild has to clear first.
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
	public class AND_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.ulong2>
	{
		/// <summary>
		/// First operand, pointing at some node's ulong2 value output; input 0, sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong2>> A;

		/// <summary>
		/// Second operand; input 1, sync member 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong2>> B;
		/// <summary>
		/// Must stay in step with the type Instantiate creates and AssociateInstanceInternal
		/// expects.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2);

		/// <summary>
		/// Null until bound; NodeInstance exposes the same object as a plain INode.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws InvalidOperationException rather than silently replacing the current node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2();
			TypedNodeInstance = new_node;
			// The new node is stored even if the as cast to N yields null.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// No already-bound check here, so an existing node is replaced; other node types throw
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2)?.ToString());
		}

		public override void ClearInstance()
		{
			// Releases the reference so that a new node can be instantiated.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two inputs more than the base, matching A and B.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first, and a non-null base result ends the lookup.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Indices past A and B lose two and yield null; an index of 3 leaves 1.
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

		public AND_Ulong2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members come first, and A and B are null until the lines below assign them.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong2>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong2>>();
		}

		/// <summary>
		/// Positions 0 to 2 are base members and 3 and 4 are A and B; out-of-range indices throw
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
		/// Static factory returning an unbound wrapper.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Ulong2();
		}
	}
}
