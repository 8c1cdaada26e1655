/*
 * Wraps the runtime Pow_Float3 node in a synced component whose N and Power references both read
 * float3 outputs. Instantiate refuses to create a second runtime node until ClearInstance sets
 * TypedNodeInstance back to null, and AssociateInstanceInternal adopts only the matching runtime
 * type. Input indices are shared with the base class, which consumes its own first, and sync
 * members follow a fixed five-entry order with the references last. The display name is a markup
 * string.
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
public class Pow_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
	// Input 0 and sync member 3; it reads a float3 output.
	public SyncRef<INodeValueOutput<float3>> N;

	// Input 1 and sync member 4; it has the same float3 type as N, so connecting them the wrong
	// way round still type-checks.
	public SyncRef<INodeValueOutput<float3>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Adds two for N and Power; GetInputInternal must keep exactly these two cases.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "n<sup>y";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A repeated call throws rather than discarding the existing runtime node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3();
		TypedNodeInstance = node;
		// A failed `as` cast returns null after the node has already been stored in
		// TypedNodeInstance.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Rejects any other runtime type with ArgumentException and leaves the held node
		// unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes its own indices first; when it returns null, the adjusted index
		// addresses N at 0 and Power at 1.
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
			// Reduced by two so a later lookup counts on; for example, 5 becomes 3.
			index -= 2;
			return null;
		}
	}

	public Pow_Float3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float3>>();
		Power = new SyncRef<INodeValueOutput<float3>>();
	}

	// Indices 3 and 4 are N and Power after the three inherited members; anything outside 0 to 4
	// throws.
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

	public static Pow_Float3 __New()
	{
		return new Pow_Float3();
	}
}
