/*
 * Wraps the runtime Angle_Double3 node as a component with two double3 inputs, A and B, and a
 * scalar double result. It is labelled with a degree sign over a small "(angle)" caption.
 * InitializeSyncMembers allocates the two references, which are found at inputs 0 and 1 and at
 * sync members 3 and 4. TypedNodeInstance holds the runtime node once Instantiate creates it or
 * AssociateInstanceInternal adopts it, and ClearInstance drops it. Instantiate throws if a node is
 * already bound.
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
	public class Angle_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{
		/// <summary>
		/// Reference to a double3 output that supplies the first vector.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> A;

		/// <summary>
		/// Reference to a double3 output that supplies the second vector.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> B;
		/// <summary>
		/// Must stay the same as the type created and type-checked below.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3);

		/// <summary>
		/// Null before binding and after ClearInstance; NodeInstance exposes it as a plain INode.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A bound node makes this throw InvalidOperationException instead of being replaced.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3 new_node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3();
			TypedNodeInstance = new_node;
			// The stored node remains even when the as cast to N returns null.
			return new_node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Replaces an existing binding unconditionally; a mismatched type throws
			// ArgumentException before any change.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3 node2)
			{
				TypedNodeInstance = node2;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3)?.ToString());
		}

		public override void ClearInstance()
		{
			// Lets Instantiate pass its guard again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two added inputs, handled as cases 0 and 1.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first, and the vectors are reached only on a null
			// result.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// An index past both vectors is cut by two and gives null; 5 becomes 3.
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
		/// The markup puts a smaller "(angle)" line, at a quarter size, beneath the degree sign.
		/// </summary>
		public override string NodeName => "°<br><size=25%>(angle)";

		public Angle_Double3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created before A and B, which are null until then.
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
			B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
		}

		/// <summary>
		/// Indices 0 to 2 are base members and 3 and 4 are A and B; any other value throws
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
		public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Double3();
		}
	}
}
