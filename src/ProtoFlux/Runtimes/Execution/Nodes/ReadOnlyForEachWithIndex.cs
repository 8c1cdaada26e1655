/*
 * Engine-side wrappers for a runtime node that walks a read-only list with an index. An abstract
 * base declares what both element kinds share: the collection and reverse inputs, the index output
 * and four impulse outputs, each looked up by index with the base class answering first. Two
 * concrete subclasses each add one element output. One uses an object output with no constraint on
 * the element type, and the other uses a value output restricted to unmanaged elements. Each
 * subclass holds its own runtime node instance and numbers all sync members itself.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// The class is abstract and has no GetSyncMember, so sync member numbering is left to the
/// subclasses, which list these shared members at 3 to 9.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
public abstract class ReadOnlyForEachWithIndex<TCollection, TElement> : ActionNode<ExecutionContext> where TCollection : IReadOnlyList<TElement>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndex<TCollection, TElement>);

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		switch (index)
		{
			case 0: return Collection;
			case 1: return Reverse;
			default: index -= 2; break;
		}
		return null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput is not null)
			return baseOutput;
		// Here 0 is Index. Other indices drop by one before the subclass lookup, so an index that
		// becomes 0 there resolves to Element.
		if (index == 0) return Index;
		index -= 1;
		return null;
	}

	public override int NodeImpulseCount => base.NodeImpulseCount + 4;
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		var baseImpulse = base.GetImpulseInternal(ref index);
		if (baseImpulse is not null)
			return baseImpulse;
		switch (index)
		{
			case 0: return LoopStart;
			case 1: return LoopIteration;
			case 2: return LoopFailed;
			case 3: return LoopEnd;
			default: index -= 4; break;
		}
		return null;
	}

	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	public SyncRef<INodeValueOutput<bool>> Reverse;

	public SyncRef<ISyncNodeOperation> LoopStart;
	public SyncRef<ISyncNodeOperation> LoopIteration;
	/// <summary>
	/// LoopFailed and LoopEnd take any INodeOperation, while the start and iteration impulses
	/// accept only ISyncNodeOperation targets.
	/// </summary>
	public SyncRef<INodeOperation> LoopFailed;
	public SyncRef<INodeOperation> LoopEnd;

	public NodeValueOutput<int> Index;

	public override string NodeName => "ForEachWithIndex";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Reverse = new SyncRef<INodeValueOutput<bool>>();
		LoopStart = new SyncRef<ISyncNodeOperation>();
		LoopIteration = new SyncRef<ISyncNodeOperation>();
		LoopFailed = new SyncRef<INodeOperation>();
		LoopEnd = new SyncRef<INodeOperation>();
		Index = new NodeValueOutput<int>();
	}

	/// <summary>
	/// Protected, so the class is only built through a subclass.
	/// </summary>
	protected ReadOnlyForEachWithIndex() { }
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
[Grouping("Core.ForEachWithIndex")]
public partial class ReadOnlyForEachWithIndexObject<TCollection, TElement>
	: ReadOnlyForEachWithIndex<TCollection, TElement>
	where TCollection : IReadOnlyList<TElement>
{
	/// <summary>
	/// Points at the concrete runtime type in place of the abstract one the base reports, so the
	/// reported node type matches the instance this class creates.
	/// </summary>
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexObject<TCollection, TElement>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexObject<TCollection, TElement> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// Only one runtime instance is allowed per wrapper, so call ClearInstance before
		// instantiating again. For an N that does not fit, the `as` cast yields null while the
		// node is still stored.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexObject<TCollection, TElement>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexObject<TCollection, TElement> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexObject<TCollection, TElement>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput is not null)
			return baseOutput;
		// This runs after the abstract base has taken index 0 for Index and shifted the rest down,
		// so 0 here is Element. For example, an index of 1 arriving at the base's output lookup
		// becomes 0 and resolves to Element.
		if (index == 0) return Element;
		index -= 1;
		return null;
	}

	public NodeObjectOutput<TElement> Element;

	public override string NodeName => "ForEachWithIndex";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new NodeObjectOutput<TElement>();
	}

	/// <summary>
	/// Inherited and shared members are numbered first, with Element last at 10. The Value subclass
	/// uses the same numbering, so each index names the same member in both subclasses.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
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
		_ => throw new ArgumentOutOfRangeException()
	};
}

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
[Grouping("Core.ForEachWithIndex")]
public partial class ReadOnlyForEachWithIndexValue<TCollection, TElement>
	: ReadOnlyForEachWithIndex<TCollection, TElement>
	where TCollection : IReadOnlyList<TElement>
	where TElement : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexValue<TCollection, TElement>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexValue<TCollection, TElement> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexValue<TCollection, TElement>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexValue<TCollection, TElement> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A node that is not of this runtime type is rejected, and the stored instance is left
		// unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReadOnlyForEachWithIndexValue<TCollection, TElement>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput is not null)
			return baseOutput;
		if (index == 0) return Element;
		index -= 1;
		return null;
	}

	/// <summary>
	/// Value-typed counterpart of the Object subclass's Element; this class also requires TElement
	/// to be unmanaged.
	/// </summary>
	public NodeValueOutput<TElement> Element;

	public override string NodeName => "ForEachWithIndex";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new NodeValueOutput<TElement>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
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
		_ => throw new ArgumentOutOfRangeException()
	};
}
