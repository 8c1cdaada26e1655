/*
 * Wraps a runtime constant node in an engine component that has no inputs and a float output, and
 * shows it as "1/τ". The component holds at most one runtime instance at a time. Instantiate
 * creates that instance and stores it. AssociateInstanceInternal adopts an instance that already
 * exists. ClearInstance drops it, which lets Instantiate run again. The component's only sync
 * members are the three that the base class provides.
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
	public class InvertedTau : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau);

		// This is null until Instantiate or AssociateInstanceInternal sets it, and null again
		// after ClearInstance. NodeInstance returns this same object.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Calling Instantiate twice without ClearInstance in between throws, so one component
			// never creates two runtime nodes.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau invertedTau = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau();
			TypedNodeInstance = invertedTau;
			return invertedTau as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau invertedTau)
			{
				TypedNodeInstance = invertedTau;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedTau));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "1/τ";

		public InvertedTau()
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
		public static InvertedTau __New()
		{
			return new InvertedTau();
		}
		#endregion
	}
}
