/*
 * Editor-side wrapper for an async counted loop node. It holds sync references for two inputs
 * (Count, Reverse) and three impulses (LoopStart, LoopIteration, LoopEnd), owns the Iteration
 * value output, and pairs them with a runtime node of the matching type from
 * ProtoFlux.Runtimes.Execution.Nodes. Instantiate creates that runtime node once, or
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it so Instantiate
 * can run again. The Get*Internal methods resolve a flat slot index against the base class first
 * and then against this class's slots. GetSyncMember exposes every member under a fixed index.
 */
using System;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes {
[global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Flow/Async"})]
public class AsyncFor : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> {
	// Reference to another node's int output, returned by GetInputInternal as local input slot 0;
	// Reverse below is local slot 1.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Count;
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Reverse;
	// The three impulse references are returned by GetImpulseInternal as local impulse slots 0, 1
	// and 2, in this order.
	public global::FrooxEngine.SyncRef<INodeOperation> LoopStart;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopIteration;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopEnd;
	// Unlike the inputs, this is the node's own output object rather than a reference to another
	// node; GetOutputInternal returns it at local output slot 0.
	public NodeValueOutput<int> Iteration;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncFor);
	public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncFor TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node at most once; a second call throws until ClearInstance resets the
	// property. If N is not compatible with the runtime type, the `as N` cast returns null, but
	// the property is still set.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncFor();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only the matching runtime type and then returns. Any other node throws
	// ArgumentException and leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncFor typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncFor));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Each count is the base count plus the slots this class adds, and must equal the number of
	// local cases in the matching Get*Internal method.
	public override int NodeInputCount => base.NodeInputCount + 2;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	public override int NodeImpulseCount => base.NodeImpulseCount + 3;
	// Inherited inputs are tried first; once the base returns null, index is local to this class.
	// An unmatched index is reduced by 2, the number of inputs added here, so a subclass can count
	// from 0. For example, local index 3 returns null and leaves index at 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
		case 0: {
			return Count;
		}
		case 1: {
			return Reverse;
		}
		default: {
			index -= 2;
			return null;
		}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null) {
			return outputInternal;
		}
		if (index == 0) {
			return Iteration;
		}
		index -= 1;
		return null;
	}
	// Follows the same scheme as GetInputInternal with three local impulses, so local index 5
	// returns null and leaves index at 2.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null) {
			return impulseInternal;
		}
		switch (index) {
		case 0: {
			return LoopStart;
		}
		case 1: {
			return LoopIteration;
		}
		case 2: {
			return LoopEnd;
		}
		default: {
			index -= 3;
			return null;
		}
		}
	}
	public override string NodeName => "Async For";
	// The base members are created first. All fields here stay null until this runs.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Count = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		Reverse = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		LoopStart = new global::FrooxEngine.SyncRef<INodeOperation>();
		LoopIteration = new global::FrooxEngine.SyncRef<INodeOperation>();
		LoopEnd = new global::FrooxEngine.SyncRef<INodeOperation>();
		Iteration = new NodeValueOutput<int>();
	}
	// Indices 0 to 2 are inherited members, and 3 to 8 follow this class's field order. Any other
	// index throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
		return index switch {
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Count, 
			4 => Reverse, 
			5 => LoopStart, 
			6 => LoopIteration, 
			7 => LoopEnd, 
			8 => Iteration, 
			_ => throw new global::System.ArgumentOutOfRangeException (), 
		};
	}
	// Static parameterless factory; the returned wrapper has no runtime node until Instantiate or
	// AssociateInstanceInternal is called.
	public static AsyncFor __New() {
		return new AsyncFor();
	}
}
}
