/*
 * Editor-side wrapper for an async indexed foreach node over an IList of unmanaged values, so
 * Element is a value output. The base AsyncForEachWithIndex<TCollection, TElement> provides the
 * collection input, Reverse, the LoopStart, LoopIteration, LoopFailed and LoopEnd impulses, and
 * the Index output. The runtime node of the same generic shape is created once by Instantiate, or
 * attached by AssociateInstanceInternal, and released with ClearInstance. The slot lookups defer
 * to the base before using the local slot.
 */
using System;
using System.Collections.Generic;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes {
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.GroupingAttribute("Core.AsyncForEachWithIndex")]
[global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Flow/Async"})]
public class AsyncForEachWithIndexValue<TCollection, TElement> : AsyncForEachWithIndex<TCollection, TElement> where TCollection : global::System.Collections.Generic.IList<TElement> where TElement : unmanaged {
	// Value output for the current element, allowed as a value output because TElement is
	// constrained to unmanaged.
	public NodeValueOutput<TElement> Element;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndexValue<TCollection, TElement>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndexValue<TCollection, TElement> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// A repeated call throws until ClearInstance runs. When N does not fit the runtime type, the
	// caller gets null even though TypedNodeInstance is set.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndexValue<TCollection, TElement>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Binds an existing runtime node only if its type matches exactly. A mismatch throws
	// ArgumentException without changing the stored instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndexValue<TCollection, TElement> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndexValue<TCollection, TElement>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// The base output count plus Element.
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// After base outputs are exhausted, local 0 returns Element. Larger indices are reduced by 1
	// and null is returned, so local 4 leaves 3.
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
	public override string NodeName => "AsyncForEachWithIndex";
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Element = new NodeValueOutput<TElement>();
	}
	// Indices 3 to 9 are inherited, including Index at 9, and Element sits at 10. Out-of-range
	// indices throw ArgumentOutOfRangeException.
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
			9 => Index, 
			10 => Element, 
			_ => throw new global::System.ArgumentOutOfRangeException (), 
		};
	}
	// Static parameterless factory for an unbound wrapper.
	public static AsyncForEachWithIndexValue<TCollection, TElement> __New() {
		return new AsyncForEachWithIndexValue<TCollection, TElement>();
	}
}
}
