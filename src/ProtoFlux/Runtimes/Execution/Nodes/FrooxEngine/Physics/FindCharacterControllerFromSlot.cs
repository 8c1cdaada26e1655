/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a graph node
 * that returns a CharacterController object and takes one Slot input. The runtime node is either
 * created by Instantiate or adopted by AssociateInstanceInternal. It is kept in TypedNodeInstance
 * until ClearInstance nulls it, after which Instantiate may run again. The Source reference is
 * created in InitializeSyncMembers. It is reached as input 0 after the base inputs, and as sync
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
	public class FindCharacterControllerFromSlot : ObjectFunctionNode<FrooxEngineContext, CharacterController>
	{
		// Link to the node output that supplies the slot to search; null until
		// InitializeSyncMembers assigns it.
		public SyncRef<INodeObjectOutput<Slot>> Source;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Calling Instantiate twice without ClearInstance in between throws, so the wrapper
			// never drops a runtime node it already owns.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot findCharacterControllerFromSlot = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot();
			TypedNodeInstance = findCharacterControllerFromSlot;
			// The field is set before the cast, so an incompatible N yields null to the caller
			// while the wrapper still keeps the new instance.
			return findCharacterControllerFromSlot as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the exact runtime node type (or a subtype) is accepted; anything else throws
			// ArgumentException without changing TypedNodeInstance.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.FindCharacterControllerFromSlot));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds one to the base count, matching the one index GetInputInternal handles itself.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own indices first and, on a miss, hands back index shifted so
			// 0 refers to Source.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Source;
			}
			// Removing this class's one input keeps the index relative for deeper lookups; an
			// index of 3 here leaves as 2 with a null result.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Source = new SyncRef<INodeObjectOutput<Slot>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 2 are the base members and 3 is Source; anything else throws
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
				return Source;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static FindCharacterControllerFromSlot __New()
		{
			return new FindCharacterControllerFromSlot();
		}
	}
}
