/*
 * Wraps a runtime string node in a synchronized data-model component that owns at most one runtime
 * instance. Instantiate creates that instance, AssociateInstanceInternal adopts an existing one of
 * the exact type, and ClearInstance releases it so either can run again. The one added input, Str,
 * is reached by input lookup after the base class's inputs, and as sync member 3 after the three
 * inherited members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Debug;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.DataModel;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;

using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting" })]
public class Capitalize : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	// Reference to the output feeding the string input; it stays null until InitializeSyncMembers
	// assigns a new SyncRef.
	public SyncRef<INodeObjectOutput<string>> Str;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize);

	// Hides the base property with the concrete runtime type; NodeInstance returns this same
	// value, so both views always agree.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime instance per wrapper: a second call throws until ClearInstance sets the
		// property back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize();
		TypedNodeInstance = node;
		// The as cast yields null instead of throwing when the new node cannot be converted to N,
		// though TypedNodeInstance is already set by then.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Capitalize));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base count, matching the single extra slot that GetInputInternal serves
	// for Str.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are asked first; only when the base returns null does this class interpret
		// the index.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		if (index == 0)
		{
			return Str;
		}
		// Any index other than 0 is reduced by one and null returned, so a caller can continue the
		// lookup past Str.
		index--;
		return null;
	}

	public Capitalize()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
	}

	// Fixed order: 0 to 2 are the inherited members and 3 is Str; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Capitalize __New()
	{
		return new Capitalize();
	}
}
