/*
 * Wraps the runtime Pow_Float2_Float node in a synced component whose N reference reads a float2
 * output and whose Power reference reads a scalar float output. Instantiate creates the runtime
 * node once until ClearInstance resets it, and AssociateInstanceInternal binds an existing node
 * only if it has the matching type. GetInputInternal lets the base class consume its indices first
 * and then maps 0 and 1 to N and Power. GetSyncMember places both references after three inherited
 * members.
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
public class Pow_Float2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
	// Input 0 and sync member 3; it carries the float2 value.
	public SyncRef<INodeValueOutput<float2>> N;

	// Input 1 and sync member 4; it takes a single float, so it cannot be connected where N
	// expects a float2.
	public SyncRef<INodeValueOutput<float>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The two extra inputs correspond to the two cases in GetInputInternal; changing one means
	// changing the other.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws when a runtime node already exists, so ClearInstance must run before building
			// another.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float();
		TypedNodeInstance = node;
		// The new node is stored even if the `as` cast to N fails, in which case the caller gets
		// null.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Any node that is not this runtime type throws ArgumentException, and TypedNodeInstance
		// stays as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float2_Float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class sees and may shrink the index first; only on a null result are N and
		// Power checked.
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
			// The index goes back reduced by two, so an index of 4 here leaves as 2 for the next
			// lookup.
			index -= 2;
			return null;
		}
	}

	public Pow_Float2_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float2>>();
		Power = new SyncRef<INodeValueOutput<float>>();
	}

	// The index order is fixed, with inherited members at 0 to 2 and the inputs at 3 and 4; other
	// values throw.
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

	public static Pow_Float2_Float __New()
	{
		return new Pow_Float2_Float();
	}
}
