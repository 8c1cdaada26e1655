/*
 * Wraps the runtime Angle_Double2 node as a component that takes two double2 inputs, A and B, but
 * yields a single double. Its label is rich text: a degree sign with a smaller "(angle)" beneath
 * it. InitializeSyncMembers creates both references, and GetInputInternal and GetSyncMember expose
 * them by position after the base members. Instantiate or AssociateInstanceInternal binds one
 * runtime node into TypedNodeInstance, ClearInstance unbinds it, and Instantiate throws while a
 * node is bound.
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
	[Grouping("Core.Operators.Angle")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors")]
	public class Angle_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{
		/// <summary>
		/// First vector, referencing some node's double2 output; input 0, sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> A;

		/// <summary>
		/// Second vector; input 1, sync member 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> B;
		/// <summary>
		/// Must match the runtime type built in Instantiate and checked in
		/// AssociateInstanceInternal.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2);

		/// <summary>
		/// The one bound runtime node, or null before binding and after ClearInstance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws rather than replacing an existing node; call ClearInstance first to rebuild.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2();
			TypedNodeInstance = new_node;
			// Yields null when N does not fit, yet the node is already stored.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Overwrites any existing binding; other node types throw ArgumentException and
			// nothing changes.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2)?.ToString());
		}

		public override void ClearInstance()
		{
			// Clears the binding so that Instantiate is allowed again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two extra inputs, the two vectors.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class claims its inputs first, and the switch runs only on a null result.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Indices past both vectors drop by two and return null; 3 becomes 1.
				index -= 2;
				return null;
			case 1:
				return B;
			case 0:
				return A;
			}
		}

		public override bool? OverrideOverviewMode => true;

		/// <summary>
		/// The &lt;br&gt; tag breaks the line and &lt;size=25%&gt; shrinks the "(angle)" text under
		/// the degree sign.
		/// </summary>
		public override string NodeName => "°<br><size=25%>(angle)";

		public Angle_Double2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members first; A and B are null until the assignments below.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
		}

		/// <summary>
		/// Order is persistent, updateOrder, EnabledField, then A at 3 and B at 4; other indices
		/// throw ArgumentOutOfRangeException.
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
		/// Static factory for a new wrapper with no runtime node.
		/// </summary>
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double2();
		}
	}
}
