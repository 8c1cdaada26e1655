/*
 * Backs a synced component with a runtime Clamp01_Float node and exposes one float input, N.
 * Instantiate creates the runtime node and guards against doing so twice,
 * AssociateInstanceInternal binds a supplied node after a type check, and ClearInstance releases
 * it. Lookups by index, for inputs and for sync members, put N after the inherited entries.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Clamp01")]
public class Clamp01_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// The float input, created by InitializeSyncMembers.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already bound, including one attached through
		// AssociateInstanceInternal.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float clamp01_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float();
		TypedNodeInstance = clamp01_Float;
		return clamp01_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Float));
	}

	// Unbinds the node so that a later Instantiate succeeds.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index--;
		// Shifts past N's single slot; for example, an index of 1 comes back as 0 with a null
		// result.
		return null;
	}

	public override string NodeName => "Clamp01";

	public Clamp01_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	// N sits at 3, after persistent, updateOrder and EnabledField; indices outside 0 to 3 throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new unbound component.
	public static Clamp01_Float __New()
	{
		return new Clamp01_Float();
	}
}
