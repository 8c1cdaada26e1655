/*
 * Wraps a runtime constant node in an engine component that has a float output and no inputs, and
 * shows it as "Rad 2 Deg". One runtime instance is held in TypedNodeInstance. Instantiate sets it
 * once, AssociateInstanceInternal sets it from a matching node, and ClearInstance clears it. The
 * component defines no inputs of its own, and it exposes only the base sync members.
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
	public class RadToDeg : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node only when none is held. Otherwise it throws, so the caller must
		// call ClearInstance before creating the node again.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg radToDeg = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg();
			TypedNodeInstance = radToDeg;
			return radToDeg as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg radToDeg)
			{
				TypedNodeInstance = radToDeg;
				return;
			}
			// The exception message names the expected runtime type, which tells the caller which
			// node type the component required.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.RadToDeg));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "Rad 2 Deg";

		public RadToDeg()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// The fixed index order 0 persistent, 1 updateOrder, 2 EnabledField must stay in step with
		// the members that InitializeSyncMembers creates.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		#region GeneratedNew
		public static RadToDeg __New()
		{
			return new RadToDeg();
		}
		#endregion
	}
}
