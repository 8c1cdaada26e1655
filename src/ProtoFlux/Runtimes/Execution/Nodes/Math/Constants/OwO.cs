/*
 * Wraps a runtime constant node in an engine component whose output is a string object rather than
 * a value type, and shows it as "OwO". Instantiate, AssociateInstanceInternal and ClearInstance
 * together manage a single stored runtime instance: it is created once, or adopted from an
 * existing node, and then cleared before it can be created again. The component adds no inputs or
 * sync members of its own.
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
	public class OwO : ObjectFunctionNode<ExecutionContext, string>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO oWo = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO();
			TypedNodeInstance = oWo;
			// The node is stored before the cast. If N is not compatible with this node type, the
			// caller receives null while TypedNodeInstance still holds the new node.
			return oWo as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Unlike Instantiate, this does not check for an instance that is already stored. A
			// matching node simply replaces it, and any other node type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO oWo)
			{
				TypedNodeInstance = oWo;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.OwO));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "OwO";

		public OwO()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Indices 0 to 2 are the only sync members, because InitializeSyncMembers adds no fields.
		// Index 3 or a negative index throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		#region GeneratedNew
		public static OwO __New()
		{
			return new OwO();
		}
		#endregion
	}
}
