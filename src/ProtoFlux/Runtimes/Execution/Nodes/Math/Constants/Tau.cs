/*
 * Wraps a runtime constant node in an engine component that has a float output and no inputs, and
 * shows it as "τ". The component tracks one runtime instance. Instantiate creates it and guards
 * against a duplicate. AssociateInstanceInternal adopts a node of the same runtime type.
 * ClearInstance resets the field to null. No sync members are added beyond the base three.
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
	public class Tau : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// The value returned here is the same object that NodeInstance later exposes.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau tau = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau();
			TypedNodeInstance = tau;
			return tau as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// On a match, any previously stored instance is overwritten and the method returns
			// without throwing.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau tau)
			{
				TypedNodeInstance = tau;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Tau));
		}

		// After this call NodeInstance returns null until another instance is created or
		// associated.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "τ";

		public Tau()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		#region GeneratedNew
		public static Tau __New()
		{
			return new Tau();
		}
		#endregion
	}
}
