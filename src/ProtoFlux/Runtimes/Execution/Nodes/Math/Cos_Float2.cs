/*
 * Wraps the runtime Cos_Float2 node for float2 values so the engine can create, hold and link it.
 * TypedNodeInstance is set once, either by Instantiate or by AssociateInstanceInternal, and
 * ClearInstance resets it. The one input, N, comes after the base class's inputs and after its
 * three sync members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Cos")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Cos_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
	// Created in InitializeSyncMembers, so it is null until that method has run.
	public SyncRef<INodeValueOutput<float2>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => this.TypedNodeInstance;

	// Only one runtime node per wrapper: a second call throws until ClearInstance runs, and the
	// as-cast returns null if the requested type does not fit.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2 t)
		{
			this.TypedNodeInstance = t;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Cos_Float2));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;
	// The base class resolves its own inputs first and moves index past them; only the index that
	// is left is matched here.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.N;
		}
		// Takes this class's single input off the index for callers walking further; a leftover 1
		// becomes 0 and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Cos";

	public Cos_Float2()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float2>>();
	}
	// Sync members in positional order: the first three belong to the base class, and any index
	// outside 0 to 3 throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => N, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	public static Cos_Float2 __New() => new Cos_Float2();
}
