/*
 * Ties a synced component to a runtime Clamp01_Double2 node with a single double2 input, N. The
 * bound node lives in TypedNodeInstance: Instantiate fills it once, AssociateInstanceInternal
 * overwrites it with a node of the matching type, and ClearInstance empties it. GetInputInternal
 * resolves positions through the base first and then maps the next position to N.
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
public class Clamp01_Double2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double2>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to create a second node while one is bound, throwing InvalidOperationException
		// instead.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2 clamp01_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2();
		TypedNodeInstance = clamp01_Double;
		return clamp01_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2 typedNodeInstance)
		{
			// A matching node replaces whatever was bound before, with no check for an existing
			// instance.
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double2));
	}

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
		// Reached only after the base returned null; 0 now means this class's first and only
		// input.
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

	public override string NodeName => "Clamp01";

	public Clamp01_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double2>>();
	}

	// Index 3 is N because 0 to 2 are taken by the inherited persistent, updateOrder and
	// EnabledField members; indices outside 0 to 3 throw.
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

	public static Clamp01_Double2 __New()
	{
		return new Clamp01_Double2();
	}
}
