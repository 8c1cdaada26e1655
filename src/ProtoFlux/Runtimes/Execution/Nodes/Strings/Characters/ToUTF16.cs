/*
 * Wraps the runtime ToUTF16 node, a value function with an int result and one input that refers to
 * another node's char output. The output and the node name come from the base classes, so only the
 * input count and input lookup are extended here. TypedNodeInstance holds the one runtime node:
 * Instantiate creates it or AssociateInstanceInternal attaches it, and ClearInstance clears it.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Strings.Types;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Assets;
using FrooxEngine.Cloud;
using ProtoFlux.Nodes.Cloud;
using System.Net.Mail;
using Elements.Core;
using Type = System.Type;
using Elements.Quantity;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
public class ToUTF16 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	// A reference to some node's char value output, not a stored character; it is null until
	// InitializeSyncMembers assigns it.
	public global::FrooxEngine.SyncRef<INodeValueOutput<char>> Character;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Call ClearInstance first to create another runtime node.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16 toUTF = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16();
		TypedNodeInstance = toUTF;
		return toUTF as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.ToUTF16)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only the input count is extended; outputs are left to the base class.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Character;
		}
		// One slot is consumed, so a relative index of 1 returns null and leaves as 0.
		index--;
		return null;
	}

	public ToUTF16()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Character = new global::FrooxEngine.SyncRef<INodeValueOutput<char>>();
	}

	// After the three base members, index 3 is Character; 4 and above throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static ToUTF16 __New()
	{
		return new ToUTF16();
	}
}
