/*
 * Wraps the runtime Pow_Float3_Float node in a synced component whose N reference reads a float3
 * output and whose Power reference reads a single float output. Instantiate builds the runtime
 * node only while none is held, AssociateInstanceInternal binds an existing node after a type
 * check, and ClearInstance resets it. GetInputInternal lets the base class consume its inputs
 * first and then maps 0 and 1 to N and Power. GetSyncMember lists these two references after three
 * inherited members.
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
public class Pow_Float3_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
	// Input 0 and sync member 3; it carries the float3 value.
	public SyncRef<INodeValueOutput<float3>> N;

	// Input 1 and sync member 4; it takes one float, unlike the float3 on N.
	public SyncRef<INodeValueOutput<float>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Two is added for N and Power, so this count must match the two cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws when a runtime node is already present, so a new one needs a ClearInstance
			// call first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float();
		TypedNodeInstance = node;
		// If N does not match, the `as` cast gives null while the created node is still kept in
		// TypedNodeInstance.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A mismatched runtime node throws here and does not replace the stored instance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3_Float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class checks and may lower the index first; a non-null result from it is
		// returned unchanged.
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
			// Subtracting two keeps the count going for later lookups: an index of 3 leaves as 1
			// with a null result.
			index -= 2;
			return null;
		}
	}

	public Pow_Float3_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float3>>();
		Power = new SyncRef<INodeValueOutput<float>>();
	}

	// Any index outside 0 to 4 throws ArgumentOutOfRangeException; indices 3 and 4 are the two
	// inputs.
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

	public static Pow_Float3_Float __New()
	{
		return new Pow_Float3_Float();
	}
}
