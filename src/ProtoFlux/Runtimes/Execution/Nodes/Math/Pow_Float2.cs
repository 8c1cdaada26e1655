/*
 * Wraps the runtime Pow_Float2 node in a synced component whose N and Power references both read
 * float2 outputs. The runtime node is set by Instantiate, which throws if one already exists, or
 * by AssociateInstanceInternal, which checks the type, and it is cleared by ClearInstance. Input
 * lookup goes through the base class before the two local cases, and sync member lookup lists the
 * two references after the three inherited members. The display name is a markup string.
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
public class Pow_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
	// Input 0 and sync member 3; it reads a float2 output.
	public SyncRef<INodeValueOutput<float2>> N;

	// Input 1 and sync member 4; it has the same float2 type as N, so the type alone does not
	// catch a swapped connection.
	public SyncRef<INodeValueOutput<float2>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Counts N and Power on top of the base inputs; keep this in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "n<sup>y";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Prevents a second runtime node from replacing the first; call ClearInstance before
			// instantiating again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2();
		TypedNodeInstance = node;
		// If N does not fit the node, the `as` cast returns null even though TypedNodeInstance was
		// already assigned.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// The wrong runtime type throws here and the stored instance is not changed.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes its own indices first and returns non-null when one of them
		// matches.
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
			// Reducing the index by two lets the next lookup count on: for example, 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public Pow_Float2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float2>>();
		Power = new SyncRef<INodeValueOutput<float2>>();
	}

	// Index 3 is N and 4 is Power, after 0 to 2 inherited; any other index throws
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

	public static Pow_Float2 __New()
	{
		return new Pow_Float2();
	}
}
