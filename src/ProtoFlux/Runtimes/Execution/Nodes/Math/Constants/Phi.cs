/*
 * Wraps a runtime constant node in an engine component that has a float output and no inputs, and
 * shows it as "ϕ". A single runtime instance is tracked in TypedNodeInstance. Instantiate fills it
 * with a new node, AssociateInstanceInternal fills it with a node of the matching type, and
 * ClearInstance empties it. Sync members are limited to the three that the base class supplies.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
	public class Phi : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// If an instance is already stored, this throws InvalidOperationException, and the
			// existing instance is left in place.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi phi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi();
			TypedNodeInstance = phi;
			return phi as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi phi)
			{
				TypedNodeInstance = phi;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Phi));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "ϕ";

		public Phi()
		{
		}

		// Only the base members are created here, which is why GetSyncMember has no case above 2.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Maps positional indices to members. For example, 0 gives persistent and 2 gives
		// EnabledField, while 3 throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		#region GeneratedNew
		public static Phi __New()
		{
			return new Phi();
		}
		#endregion
	}
}
