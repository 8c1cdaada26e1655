/*
 * Links a synced component to a runtime Clamp01_Double3 node that takes one double3 input, N.
 * Instantiate makes the node and records it, AssociateInstanceInternal adopts a node of that exact
 * type, and NodeInstance returns whatever is recorded. Inputs are counted and fetched with N after
 * the inherited ones.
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
public class Clamp01_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// The double3 input, created in InitializeSyncMembers.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double3>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The type parameter N hides the field here; the returned value is null when the new node is
	// not an N, though it is still recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3 clamp01_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3();
		TypedNodeInstance = clamp01_Double;
		return clamp01_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is given the first chance to resolve the index.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		// Index is reduced by one for N, so an index of 1 left by the base becomes 0 and null is
		// returned.
		index--;
		return null;
	}

	public override string NodeName => "Clamp01";

	public Clamp01_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double3>>();
	}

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

	// Builds a component with TypedNodeInstance still null.
	public static Clamp01_Double3 __New()
	{
		return new Clamp01_Double3();
	}
}
