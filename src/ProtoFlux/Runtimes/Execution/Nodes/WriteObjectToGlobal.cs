/*
 * Editor-side wrapper for an action node that writes an object-typed value into a referenced
 * global. It has one global reference (Global), one input (Value) and two impulses (OnWritten,
 * OnFail). Each of these sits in its own slot family, counted by NodeGlobalRefCount,
 * NodeInputCount and NodeImpulseCount and resolved by the matching Get*Internal method after the
 * base class's slots. GlobalProxy exposes Global through the non-generic IGlobalValueProxy for
 * IGlobalRefWrite. The runtime node is created once by Instantiate, attached by
 * AssociateInstanceInternal, or cleared by ClearInstance.
 */
using System;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes {
[global::FrooxEngine.GroupingAttribute("Core.WriteGlobal")]
[global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
public class WriteObjectToGlobal<C, T> : ActionNode<C>, IGlobalRefWrite, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext {
	// Typed reference to the global proxy; it is the only entry in this node's global-ref slot
	// family.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<T>> Global;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> Value;
	public global::FrooxEngine.SyncRef<INodeOperation> OnWritten;
	public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
	// The getter returns the typed target directly. The setter casts with `as`, so a proxy whose
	// element type is not T clears Global.Target to null instead of throwing.
	public IGlobalValueProxy GlobalProxy {
		get {
			return Global.Target;
		}
		set {
			Global.Target = value as IGlobalValueProxy<T>;
		}
	}
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteObjectToGlobal<C, T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.WriteObjectToGlobal<C, T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node once and throws on a second call until ClearInstance. An
	// incompatible N makes the return value null while the instance stays stored.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.WriteObjectToGlobal<C, T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.WriteObjectToGlobal<C, T> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteObjectToGlobal<C, T>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Each count adds this class's slots to the base: one input, two impulses and one global
	// reference. Each must match the local cases of its Get*Internal method.
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;
	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;
	// Base inputs resolve first. Local 0 is Value; any other index drops by 1, so local 2 returns
	// null and leaves 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		if (index == 0) {
			return Value;
		}
		index -= 1;
		return null;
	}
	// Local 0 is OnWritten and local 1 is OnFail. Unmatched indices are reduced by 2, so local 3
	// ends as 1.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null) {
			return impulseInternal;
		}
		switch (index) {
		case 0: {
			return OnWritten;
		}
		case 1: {
			return OnFail;
		}
		default: {
			index -= 2;
			return null;
		}
		}
	}
	// Global references are a separate slot family from inputs, so Global is local global-ref 0
	// here and not an input. Other indices are reduced by 1.
	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index) {
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null) {
			return globalRefInternal;
		}
		if (index == 0) {
			return Global;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Write Global";
	// The base is initialized first. The four references stay null until this runs.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Global = new global::FrooxEngine.SyncRef<IGlobalValueProxy<T>>();
		Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
		OnWritten = new global::FrooxEngine.SyncRef<INodeOperation>();
		OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
	}
	// Indices 0 to 2 are inherited members and 3 to 6 follow the field order. Other indices throw
	// ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
		return index switch {
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Global, 
			4 => Value, 
			5 => OnWritten, 
			6 => OnFail, 
			_ => throw new global::System.ArgumentOutOfRangeException (), 
		};
	}
	// Static parameterless factory; the wrapper has no runtime node until one is created or
	// attached.
	public static WriteObjectToGlobal<C, T> __New() {
		return new WriteObjectToGlobal<C, T>();
	}
}
}
