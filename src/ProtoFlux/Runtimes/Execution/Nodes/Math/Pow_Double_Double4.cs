/*
 * Wraps the runtime Pow_Double_Double4 node in a synced component whose N reference reads a scalar
 * double output and whose Power reference reads a double4 output. Instantiate builds the runtime
 * node at most once until ClearInstance runs, and AssociateInstanceInternal binds an existing node
 * only if it has the same runtime type. Input lookup lets the base class consume its inputs first,
 * then assigns N and Power to relative indices 0 and 1. Sync members follow a fixed order of five.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Awwdio;
using Elements.Assets;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine.Store;
using SharpPipe;
using System.Net.Mail;
using FrooxEngine.UIX;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Pow")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Pow_Double_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// Input 0 and sync member 3; it holds the scalar double side.
	public SyncRef<INodeValueOutput<double>> N;

	// Input 1 and sync member 4; it must point at an output that produces a double4.
	public SyncRef<INodeValueOutput<double4>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Two is added for N and Power; the switch in GetInputInternal has to keep the same two cases.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		// Calling this a second time throws until ClearInstance resets TypedNodeInstance to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4();
		TypedNodeInstance = node;
		// The node is kept even if the `as` cast to N fails, in which case null is returned.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A mismatched runtime node throws and does not overwrite the stored instance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result from the base ends the lookup; otherwise the index now counts this
		// class's inputs from zero.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Power;
		default:
			// An unmatched index leaves reduced by two, so an index of 2 becomes 0 for whatever is
			// searched next.
			index -= 2;
			return null;
		}
	}

	public Pow_Double_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
		Power = new SyncRef<INodeValueOutput<double4>>();
	}

	// Fixed order: 0 to 2 are inherited, 3 is N and 4 is Power; any other index throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Power, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Pow_Double_Double4 __New()
	{
		return new Pow_Double_Double4();
	}
}
