/*
 * Wraps a runtime constant node in an engine component that has a float output and no inputs, and
 * shows it as "π/4". The component stores one runtime instance: Instantiate creates it,
 * AssociateInstanceInternal links it from an existing node, and ClearInstance releases it. The
 * Instantiate guard means ClearInstance must come between two creations. The base class supplies
 * all three sync members.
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
	public class QuarterPi : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// A new runtime node is built on each successful call, and it is stored before it is
			// returned.
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi quarterPi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi();
			TypedNodeInstance = quarterPi;
			return quarterPi as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type is rejected with ArgumentException, and the instance that
			// was already stored is left unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi quarterPi)
			{
				TypedNodeInstance = quarterPi;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.QuarterPi));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "π/4";

		public QuarterPi()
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
		// Builds the component through its parameterless constructor, which does no work of its
		// own.
		public static QuarterPi __New()
		{
			return new QuarterPi();
		}
		#endregion
	}
}
