/*
 * Holds a runtime Clamp01_ColorX node for a synced component that exposes one colorX input, N.
 * Instantiate builds the node once, AssociateInstanceInternal accepts only a node of exactly that
 * runtime type, and ClearInstance releases it. GetSyncMember and GetInputInternal both place N
 * after the members the base class contributes.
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
public class Clamp01_ColorX : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	// The colorX input, assigned by InitializeSyncMembers.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<colorX>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX clamp01_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX();
		TypedNodeInstance = clamp01_ColorX;
		return clamp01_ColorX as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// If the node is of another type, or is null, nothing is stored and an ArgumentException
		// names the expected type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_ColorX));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// With the base leaving index at 0, N is returned. At 3, null is returned and index drops to 2
	// for any later lookup.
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
		return null;
	}

	public override string NodeName => "Clamp01";

	public Clamp01_ColorX()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<colorX>>();
	}

	// Maps 0, 1 and 2 to the inherited persistent, updateOrder and EnabledField members and 3 to
	// N; every other index throws ArgumentOutOfRangeException.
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

	public static Clamp01_ColorX __New()
	{
		return new Clamp01_ColorX();
	}
}
