/*
 * Wraps a runtime constant node in an engine component that has a float output and no inputs, and
 * shows it as "π". The component keeps one typed runtime instance. Instantiate refuses to create a
 * second instance while one is stored. AssociateInstanceInternal accepts only this exact runtime
 * type. After ClearInstance, a fresh instance can be made. The base class provides the three sync
 * members.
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
	public class Pi : ValueFunctionNode<ExecutionContext, float>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi);

		// The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
		// change this value.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi pi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi();
			TypedNodeInstance = pi;
			return pi as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The pattern match fails on null as well as on other node types, so a null node also
			// ends in the ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi pi)
			{
				TypedNodeInstance = pi;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Pi));
		}

		public override void ClearInstance()
		{
			// Resetting to null is what makes the next Instantiate call succeed instead of
			// throwing.
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "π";

		public Pi()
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
		public static Pi __New()
		{
			return new Pi();
		}
		#endregion
	}
}
