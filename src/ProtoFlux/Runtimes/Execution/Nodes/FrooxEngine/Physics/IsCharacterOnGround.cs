/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a graph node
 * that returns a bool and takes one CharacterController input. Instantiate creates the runtime
 * node, or AssociateInstanceInternal adopts one. It is kept in TypedNodeInstance until
 * ClearInstance nulls it and permits another Instantiate. The Character reference is created in
 * InitializeSyncMembers. It is exposed as input 0 after the base inputs and as sync member 3 after
 * persistent, updateOrder and EnabledField.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics" })]
	public class IsCharacterOnGround : ValueFunctionNode<FrooxEngineContext, bool>
	{
		// Link to the node output that supplies the character controller to check; null until
		// InitializeSyncMembers assigns it.
		public SyncRef<INodeObjectOutput<CharacterController>> Character;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiate refuses to run twice without ClearInstance, so a bound runtime node is
			// never dropped.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround isCharacterOnGround = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround();
			TypedNodeInstance = isCharacterOnGround;
			// TypedNodeInstance is set before the cast, so an incompatible N gives the caller null
			// while the wrapper keeps the node.
			return isCharacterOnGround as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Anything not of this runtime node type throws ArgumentException, leaving the
			// previous instance bound.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterOnGround));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds one input to the base, agreeing with the one index GetInputInternal resolves
		// itself.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are checked first; on a miss index comes back rebased so 0 means
			// Character.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Character;
			}
			// The decrement keeps lookups relative for subclasses; for example 3 here leaves as 2
			// with null.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Character = new SyncRef<INodeObjectOutput<CharacterController>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 2 are the base members and 3 is Character; anything else throws
			// ArgumentOutOfRangeException.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Character;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static IsCharacterOnGround __New()
		{
			return new IsCharacterOnGround();
		}
	}
}
