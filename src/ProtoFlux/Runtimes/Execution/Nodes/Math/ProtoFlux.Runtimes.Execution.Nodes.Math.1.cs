/*
 * Wraps the runtime node type MultiCosineLerp_Double3 as a synced component whose inputs are
 * references to other nodes' outputs: Operands lists double3 outputs and Lerp points at one float
 * output. Instantiate creates the runtime node, or AssociateInstanceInternal adopts an existing
 * one, and either way it is kept in TypedNodeInstance until ClearInstance drops it. Input lookups
 * ask the base class first and only then offer Lerp as a single input and Operands as an input
 * list.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.MultiCosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiCosineLerp_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// References to double3 outputs; exposed as list slot 0 once the base class's input lists are
	// used up.
	public SyncRefList<INodeValueOutput<double3>> Operands;

	// Reference to a float output; exposed as single-input slot 0 once the base class's inputs are
	// used up.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per binding; a second call before ClearInstance
	// throws. The node is stored in TypedNodeInstance before it is returned as N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3 multiCosineLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3();
		TypedNodeInstance = multiCosineLerp_Double;
		return multiCosineLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a MultiCosineLerp_Double3 (or subclass) is accepted; any other node throws
		// ArgumentException naming the expected type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double3)?.ToString());
	}

	// Drops the node reference so Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The +1 counts Lerp and must match GetInputInternal, as the +1 on NodeInputListCount matches
	// Operands.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: base returns null and index is 0, so Lerp is returned; with index 2 the index
		// drops to 1 and null reports nothing at this level.
		if (index == 0)
		{
			return Lerp;
		}
		index--;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Cosine Lerp";

	public MultiCosineLerp_Double3()
	{
	}

	// Base members are set up first; Operands and Lerp are null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<double3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 are base members and 3 and 4 this class's inputs; any other index throws, so
	// reordering changes what an index returns.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static MultiCosineLerp_Double3 __New()
	{
		return new MultiCosineLerp_Double3();
	}
}
