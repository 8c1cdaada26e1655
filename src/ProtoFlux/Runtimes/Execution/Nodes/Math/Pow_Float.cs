/*
 * Wraps the runtime Pow_Float node in a synced component with two float input references, N and
 * Power. Instantiate creates the runtime node only while none is held, AssociateInstanceInternal
 * accepts only that exact type, and ClearInstance releases it. GetInputInternal lets the base
 * class consume its inputs first and then maps 0 and 1 to N and Power. GetSyncMember appends both
 * references after three inherited members, and the display name is a markup string.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Awwdio;
using Elements.Assets;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine.Store;
using SharpPipe;
using System.Net.Mail;
using Elements.Core;
using FrooxEngine.UIX;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Pow")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Pow_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// Input 0 and sync member 3; it must point at an output that produces a float.
	public SyncRef<INodeValueOutput<float>> N;

	// Input 1 and sync member 4; it has the same float type as N, so a swapped connection is not
	// caught by type.
	public SyncRef<INodeValueOutput<float>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The two added inputs must match the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// The name is returned with an HTML-like tag in it rather than as plain text.
	public override string NodeName => "n<sup>y";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second Instantiate without ClearInstance throws instead of replacing the runtime
			// node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float();
		TypedNodeInstance = node;
		// The node is stored first, so a failed `as` cast to N returns null while
		// TypedNodeInstance stays set.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class looks at the index first; when it returns null, the index is relative to
		// N and Power.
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
			// For example, 3 becomes 1 and returns null, so a later lookup keeps counting past
			// these two inputs.
			index -= 2;
			return null;
		}
	}

	public Pow_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float>>();
		Power = new SyncRef<INodeValueOutput<float>>();
	}

	// Only 0 to 4 are valid; 3 and 4 are the inputs and any other index throws.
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

	public static Pow_Float __New()
	{
		return new Pow_Float();
	}
}
