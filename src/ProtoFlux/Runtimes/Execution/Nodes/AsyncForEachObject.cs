/*
 * Editor-side wrapper for an async foreach node whose Element output is an object output.
 * Collection, Reverse, LoopStart, LoopIteration, LoopFailed and LoopEnd all come from
 * AsyncForEach<TCollection, TElement>; this class adds only Element. The runtime node is created
 * once by Instantiate or attached by AssociateInstanceInternal, and ClearInstance releases it.
 * TCollection must be an IEnumerable of TElement.
 */
using System;
using System.Collections.Generic;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes {
[global::FrooxEngine.GroupingAttribute("Core.AsyncForEach")]
[global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Flow/Async"})]
public class AsyncForEachObject<TCollection, TElement> : AsyncForEach<TCollection, TElement> where TCollection : global::System.Collections.Generic.IEnumerable<TElement> {
	// The node's own element output, placed after every output the base class reports.
	public NodeObjectOutput<TElement> Element;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachObject<TCollection, TElement>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachObject<TCollection, TElement> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if a runtime node already exists. The `as N` cast returns null when N does not match,
	// even though the property has been assigned.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachObject<TCollection, TElement>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachObject<TCollection, TElement> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachObject<TCollection, TElement>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Adds one output slot to the inherited count, matching the single local case in
	// GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Inherited outputs are resolved first. Local index 0 is Element; any other index is reduced
	// by 1 and null is returned, so local 2 ends as 1.
	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null) {
			return outputInternal;
		}
		if (index == 0) {
			return Element;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Async ForEach";
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Element = new NodeObjectOutput<TElement>();
	}
	// Entries 3 to 8 name inherited base-class members, and Element comes last at 9. This table
	// lists those members explicitly, so it must stay in step with the base class's member set.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
		return index switch {
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Collection, 
			4 => Reverse, 
			5 => LoopStart, 
			6 => LoopIteration, 
			7 => LoopFailed, 
			8 => LoopEnd, 
			9 => Element, 
			_ => throw new global::System.ArgumentOutOfRangeException (), 
		};
	}
	// Static parameterless factory; the new wrapper has no runtime node yet.
	public static AsyncForEachObject<TCollection, TElement> __New() {
		return new AsyncForEachObject<TCollection, TElement>();
	}
}
}
