/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a graph node
 * that returns a CharacterController object and takes one User input. Instantiate builds the
 * runtime node, or AssociateInstanceInternal adopts an existing one. Either way it is held in
 * TypedNodeInstance until ClearInstance frees it for a fresh Instantiate. The Source reference is
 * created in InitializeSyncMembers. It is exposed as input 0 after the base inputs and as sync
 * member 3 after persistent, updateOrder and EnabledField.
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
	public class FindCharacterControllerFromUser : ObjectFunctionNode<FrooxEngineContext, CharacterController>
	{
		// Link to the node output that supplies the user; null until InitializeSyncMembers assigns
		// it.
		public SyncRef<INodeObjectOutput<User>> Source;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A wrapper owns at most one runtime node, so repeating Instantiate without
			// ClearInstance throws InvalidOperationException.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser findCharacterControllerFromUser = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser();
			TypedNodeInstance = findCharacterControllerFromUser;
			// Because TypedNodeInstance is set first, an N the node cannot be cast to returns null
			// while the wrapper keeps the instance.
			return findCharacterControllerFromUser as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type throws ArgumentException and leaves the previous
			// TypedNodeInstance in place.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromUser));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more than the base, agreeing with the single case GetInputInternal answers after the
		// base inputs.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs occupy the lowest indices; on a miss the base returns null with index
			// rebased so 0 is Source.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Source;
			}
			// Subtracting one for Source keeps the index relative for any subclass; for example 1
			// here becomes 0 and the result is null.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Source = new SyncRef<INodeObjectOutput<User>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Fixed order of persistent, updateOrder, EnabledField, then Source; indices outside 0
			// to 3 throw.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Source;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FindCharacterControllerFromUser __New()
		{
			return new FindCharacterControllerFromUser();
		}
	}
}
