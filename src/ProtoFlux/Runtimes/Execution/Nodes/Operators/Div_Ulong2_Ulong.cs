/*
 * Wraps a runtime node labelled ÷ so it can be used as a synced component with two inputs: A
 * references a ulong2 value output and B references a ulong value output, and the node produces a
 * ulong2. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance
 * empties it again. Inputs are looked up by index after the base class's own inputs, and synced
 * members are looked up by a fixed index.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Ulong2_Ulong : ValueFunctionNode<ExecutionContext, ulong2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong TypedNodeInstance { get; private set; }


	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong);
	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance has run, so each component holds at most one
		// runtime node it created itself.
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong __result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong();
		TypedNodeInstance = __result;
		return __result as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong typed)
		{
			TypedNodeInstance = typed;
			return;
		}

		// Any other node type is refused; a matching node replaces an existing instance without
		// the check that Instantiate makes.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Ulong2_Ulong)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public SyncRef<INodeValueOutput<ulong2>> A;

	public SyncRef<INodeValueOutput<ulong>> B;

	// The two extra inputs must match the two cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef baseReturn = base.GetInputInternal(ref index);
		if(baseReturn != null)
			return baseReturn;

		switch(index)
		{
		case 0: return A;
		case 1: return B;
		// Indices past A and B are reduced by two, so an incoming 2 leaves as 0 for a later
		// lookup.
		default: index -= 2; return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong2>>();
		B = new SyncRef<INodeValueOutput<ulong>>();
	}

	// Indices 0 to 4 map to three base members followed by A and B; index 5 or above throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};






	public static Div_Ulong2_Ulong __New() => new Div_Ulong2_Ulong();
}
