/*
 * Wraps the runtime AND_Uint4 node as a component with two uint4 operand references, A and B, and
 * a uint4 result, labelled "AND". InitializeSyncMembers creates both references, and GetSyncMember
 * and GetInputInternal map indices onto them after the base members. The runtime node is held in
 * TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance releases it. Instantiate throws while a node is still bound.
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
	public class AND_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint4>
	{
		/// <summary>
		/// First operand, a reference to some node's uint4 output; input 0, sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>> A;

		/// <summary>
		/// Second operand; input 1, sync member 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>> B;
		/// <summary>
		/// Has to agree with the type built in Instantiate and checked in
		/// AssociateInstanceInternal.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4);

		/// <summary>
		/// Stays null until one of the two binding methods runs, and ClearInstance sets it back to
		/// null.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against a double instantiation; ClearInstance must be called before building
			// a fresh node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4();
			TypedNodeInstance = new_node;
			// If N is not compatible, the result is null, yet TypedNodeInstance already holds the
			// node.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Replaces any bound node without the guard Instantiate uses; a wrong type throws
			// ArgumentException before anything changes.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4)?.ToString());
		}

		public override void ClearInstance()
		{
			// After this, Instantiate may be called again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two more inputs than the base, one for each operand.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first, and a null result passes the index on to A
			// and B.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// For an index beyond A and B, two is subtracted and null returned; an incoming 2
				// becomes 0.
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

		public AND_Uint4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Must run before A or B is used, since both fields are null until assigned here.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>>();
		}

		/// <summary>
		/// Fixed order: persistent, updateOrder, EnabledField, then A at 3 and B at 4; other
		/// indices throw ArgumentOutOfRangeException.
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
		/// Static factory for a new component with no runtime node bound.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint4();
		}
	}
}
