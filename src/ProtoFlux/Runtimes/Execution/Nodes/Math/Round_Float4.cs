/*
 * Wraps a float4 Round runtime node as a synced component with one float4 value reference, N.
 * Instantiate builds the runtime node once, AssociateInstanceInternal can attach one built
 * elsewhere, and ClearInstance detaches it so either can run again.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Round")]
public class Round_Float4 : ValueFunctionNode<ExecutionContext, Elements.Core.float4>
{
	public SyncRef<INodeValueOutput<Elements.Core.float4>> N;

	// Names the runtime node type this wrapper pairs with; it must match the type that Instantiate
	// creates and AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates one runtime node and stores it before returning it as N; calling again without
	// ClearInstance throws InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4 obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Once the inherited inputs are exhausted, a local index of 0 returns N, while a local 1
	// returns null and passes 0 onward.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
	}

	// Index 3 for N follows the three inherited members, so a new member would take the next case
	// here.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return N;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float4();
	}
}
