/*
 * Wraps a runtime node of the same type name from the global ProtoFlux namespace as a graph node
 * that returns a float3 and takes one CharacterController input. Instantiate creates the runtime
 * node, or AssociateInstanceInternal adopts one built elsewhere, and either way it is stored in
 * TypedNodeInstance until ClearInstance releases it. The Character reference is created in
 * InitializeSyncMembers. It is then found two ways: as input 0 after the base inputs through
 * GetInputInternal, or as sync member 3 after the three base members through GetSyncMember.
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
	public class CharacterLinearVelocity : ValueFunctionNode<FrooxEngineContext, float3>
	{
		// Link to the node output that supplies the character controller; it stays null until
		// InitializeSyncMembers assigns it.
		public SyncRef<INodeObjectOutput<CharacterController>> Character;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// One wrapper holds at most one runtime node, so a second call without ClearInstance
			// throws rather than silently replacing the bound instance.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity characterLinearVelocity = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity();
			TypedNodeInstance = characterLinearVelocity;
			// TypedNodeInstance is already set before the cast, so a caller asking for an
			// incompatible N gets null while the wrapper still keeps the new node.
			return characterLinearVelocity as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Any other node type throws ArgumentException and leaves the current
			// TypedNodeInstance untouched.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.CharacterLinearVelocity));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must match the single index GetInputInternal answers after the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base answers the lowest indices; when it returns null it has shifted index so
			// that 0 now means this class's first own input.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return Character;
			}
			// Subtracting this class's one input keeps the index relative for anything deeper, for
			// example 2 arrives here and leaves as 1 with a null result.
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
			// Order is persistent, updateOrder, EnabledField, then Character, so any index outside
			// 0 to 3 throws.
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

		public static CharacterLinearVelocity __New()
		{
			return new CharacterLinearVelocity();
		}
	}
}
