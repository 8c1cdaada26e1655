/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a graph node
 * that returns a bool and takes one ICollider input. Instantiate creates the runtime node, or
 * AssociateInstanceInternal binds one built elsewhere. It is stored in TypedNodeInstance until
 * ClearInstance clears it, after which Instantiate may run again. The Collider reference is
 * created in InitializeSyncMembers. It is reached as input 0 after the base inputs and as sync
 * member 3 after the three base members.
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
	public class IsCharacterController : ValueFunctionNode<FrooxEngineContext, bool>
	{
		// Link to the node output that supplies the collider to test; null until
		// InitializeSyncMembers runs.
		public SyncRef<INodeObjectOutput<ICollider>> Collider;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node per wrapper, so calling Instantiate again before ClearInstance
			// throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController isCharacterController = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController();
			TypedNodeInstance = isCharacterController;
			// Because the field is set first, a caller requesting an incompatible N receives null
			// while the instance remains bound.
			return isCharacterController as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type throws ArgumentException and does not change
			// TypedNodeInstance.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.IsCharacterController));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more than the base count, matching the single case GetInputInternal handles.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base owns the lowest input indices; a null result means index has been rebased
			// so 0 is Collider.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Collider;
			}
			// Subtracting one keeps the index relative for subclasses; for example 2 here becomes
			// 1 and the result is null.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Collider = new SyncRef<INodeObjectOutput<ICollider>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Order is persistent, updateOrder, EnabledField, then Collider; indices outside 0 to
			// 3 throw.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Collider;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static IsCharacterController __New()
		{
			return new IsCharacterController();
		}
	}
}
