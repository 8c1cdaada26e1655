/*
 * Exposes a runtime comparison node as a component with two synced references, A and B, to uint3
 * outputs, a bool3 result and the "≥" label. The runtime GreaterOrEqual_Uint3 object lives in
 * TypedNodeInstance between an Instantiate or AssociateInstanceInternal call and ClearInstance.
 * GetInputInternal and GetSyncMember reach the same two references by position.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.GreaterOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Uint3 : ValueFunctionNode<ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<uint3>> A;

	public SyncRef<INodeValueOutput<uint3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			// Instantiating twice without ClearInstance throws, so one component never holds two
			// runtime nodes.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global ::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3 greaterOrEqual_Uint = new global ::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3();
		TypedNodeInstance = greaterOrEqual_Uint;
		// If N cannot take this runtime type, the as cast returns null, but the instance is still
		// stored.
		return greaterOrEqual_Uint as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		global ::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3 greaterOrEqual_Uint = node as global ::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3;
		if (greaterOrEqual_Uint != null) {
			TypedNodeInstance = greaterOrEqual_Uint;
			return;
		}
		// Null or a mismatched node type throws here and leaves any earlier binding in place.
		throw new ArgumentException("Node instance is not of type " + typeof(global ::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint3));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Indices beyond A and B are lowered by 2 and null returned; for example, 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		// The base members are set up first, then A and B start as empty references, which
		// GetSyncMember later returns at indices 3 and 4.
		A = new SyncRef<INodeValueOutput<uint3>>();
		B = new SyncRef<INodeValueOutput<uint3>>();
	}

	public override ISyncMember GetSyncMember(int index) {
		return index switch {
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GreaterOrEqual_Uint3 __New() {
		return new GreaterOrEqual_Uint3();
	}
}
