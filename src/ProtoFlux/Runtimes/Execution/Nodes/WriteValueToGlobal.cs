/*
 * Editor-side wrapper for an action node that writes an unmanaged value into a referenced global.
 * It has the same slot layout as the object variant, with one global reference, one Value input
 * and the OnWritten and OnFail impulses, but Value refers to a value output. Slot lookups consult
 * the base class before the local slots, each family counted by its Node*Count property.
 * GlobalProxy adapts Global to the non-generic IGlobalValueProxy used by IGlobalRefWrite. The
 * paired runtime node is created once by Instantiate, attached by AssociateInstanceInternal, and
 * released by ClearInstance.
 */
using System;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes {
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.GroupingAttribute("Core.WriteGlobal")]
[global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"})]
public class WriteValueToGlobal<C, T> : ActionNode<C>, IGlobalRefWrite, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext where T : unmanaged {
	// Typed reference to the target global proxy; GetGlobalRefInternal returns it as local
	// global-ref slot 0.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<T>> Global;
	// Reference to another node's value output of type T, which the unmanaged constraint allows.
	public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Value;
	public global::FrooxEngine.SyncRef<INodeOperation> OnWritten;
	public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
	// Reading returns Global.Target unchanged. Writing goes through an `as` cast, so a proxy of
	// another element type leaves the reference null rather than raising an exception.
	public IGlobalValueProxy GlobalProxy {
		get {
			return Global.Target;
		}
		set {
			Global.Target = value as IGlobalValueProxy<T>;
		}
	}
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteValueToGlobal<C, T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.WriteValueToGlobal<C, T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if a runtime node already exists. For an incompatible N the caller receives null,
	// though TypedNodeInstance has been assigned.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.WriteValueToGlobal<C, T>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Only the matching generic runtime type is accepted. Anything else throws ArgumentException
	// and keeps the previous instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.WriteValueToGlobal<C, T> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteValueToGlobal<C, T>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// The base counts plus one input, two impulses and one global reference. Each must equal the
	// number of local cases in the corresponding lookup.
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;
	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;
	// Inherited inputs come first. Local 0 yields Value; otherwise index is decreased by 1, so
	// local 1 becomes 0.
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
	// Local slots 0 and 1 are OnWritten and OnFail. A miss subtracts 2, so local 4 returns null
	// and leaves 2.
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
	// Resolves the separate global-ref slot family. Global is local slot 0, and any other index is
	// decreased by 1.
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
	// The base is set up first, and then the four references are created. Before this runs the
	// fields are null.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Global = new global::FrooxEngine.SyncRef<IGlobalValueProxy<T>>();
		Value = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
		OnWritten = new global::FrooxEngine.SyncRef<INodeOperation>();
		OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
	}
	// Indices 3 to 6 follow the field order after the three inherited members. Any other index
	// throws ArgumentOutOfRangeException.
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
	// Static parameterless factory; the returned wrapper starts unbound to any runtime node.
	public static WriteValueToGlobal<C, T> __New() {
		return new WriteValueToGlobal<C, T>();
	}
}
}
