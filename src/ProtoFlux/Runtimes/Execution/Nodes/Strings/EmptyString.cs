/*
 * Component for a runtime string node that takes no inputs, so it overrides neither the input
 * count nor the input lookup and exposes only inherited inputs. Its only state is the one runtime
 * instance in TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal binds an
 * existing one after a type check, and ClearInstance clears it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class EmptyString : ObjectFunctionNode<ExecutionContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// A second call throws until ClearInstance runs; an incompatible N makes the as cast return
	// null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EmptyString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only the three base members exist, so any index from 3 up throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EmptyString __New()
	{
		return new EmptyString();
	}
}
