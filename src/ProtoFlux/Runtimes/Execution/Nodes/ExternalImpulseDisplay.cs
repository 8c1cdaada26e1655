/*
 * Binds an editor-side component to a runtime Pulse Display node of type
 * ExternalImpulseDisplay<C>, plus a non-generic variant fixed to the base ExecutionContext. A
 * component gets its node in one of two ways: Instantiate creates a new node, and
 * AssociateInstanceInternal adopts an existing node of the right type. Either way the node is
 * stored in TypedNodeInstance, and NodeInstance exposes it. ClearInstance empties that slot, after
 * which another node can be created or adopted. Neither class adds sync members of its own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System.Threading;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.UIX;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
	public abstract class ExternalImpulseDisplay<C> : ActionNode<C> where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay<C>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay<C> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Each component holds at most one runtime node, so ClearInstance must run before a
			// second Instantiate, or this throws.
			if (TypedNodeInstance is not null)
				throw new InvalidOperationException("Node has already been instantiated");
			
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay<C>();
			TypedNodeInstance = node;
			
			// The node is stored before this cast. If it is not an N, it stays bound even though
			// null is returned.
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The pattern also matches subclasses of the runtime type; any other node type is
			// rejected with an ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay<C> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay<C>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override string NodeName => "Pulse Display";

		protected ExternalImpulseDisplay()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
	public abstract class ExternalImpulseDisplay : ExternalImpulseDisplay<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay);

		// This hides the inherited property with new. The methods below and NodeInstance read only
		// this one, so the generic base's property is never set for this class.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
				throw new InvalidOperationException("Node has already been instantiated");
			
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay();
			TypedNodeInstance = node;
			
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalImpulseDisplay));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override string NodeName => "Pulse Display";

		protected ExternalImpulseDisplay()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
	}
}
