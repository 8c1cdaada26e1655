/*
 * Editor-side wrappers for four collection "Add" nodes: one adds to a list, and three add to a
 * dictionary, differing in whether the key or the value is read through a value output or an
 * object output. Each wrapper keeps its input and impulse connections in SyncRef fields. It
 * creates or binds one runtime node of the matching type into TypedNodeInstance. It answers
 * positional lookups for inputs, impulses and sync members by switching on an index. NodeInstance
 * stays null until Instantiate or AssociateInstanceInternal has run, and Instantiate can only
 * succeed again after ClearInstance. The input and impulse lookups ask the base class first and
 * only then resolve this class's own slots.
 */
using System;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Grouping("Core.Collections.AddKey")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class AddObjectWithObjectKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue>
{
	// Connection to the node that supplies the dictionary to add into; it is input slot 0 after
	// any base inputs, with Key at 1 and Value at 2.
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	public SyncRef<INodeObjectOutput<TKey>> Key;

	public SyncRef<INodeObjectOutput<TValue>> Value;

	// OnAdded, OnAlreadyExists and OnFail are impulse slots 0, 1 and 2, in that order, after any
	// base impulses.
	public SyncRef<INodeOperation> OnAdded;

	public SyncRef<INodeOperation> OnAlreadyExists;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue>);

	// Holds the one runtime node this wrapper owns or is bound to; it stays null until Instantiate
	// or AssociateInstanceInternal sets it, and ClearInstance resets it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once per cleared state, and a second call without ClearInstance
	// throws. The node is stored before it is returned, and the cast uses as, so asking for an N
	// the node does not implement returns null while the node stays stored.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binding accepts the runtime node type or a subclass; a null node or any other type fails
		// the as cast, reaches the ArgumentException and leaves TypedNodeInstance unchanged.
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue> addObjectWithObjectKey = node as global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue>;
		if (addObjectWithObjectKey != null)
		{
			TypedNodeInstance = addObjectWithObjectKey;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs (Dictionary, Key, Value) and three impulses are added to whatever the base
	// class reports; these counts must match the case counts in the two lookup methods below.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the first chance at the index, and only when it returns null is the
		// index treated as relative to this class's slots.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
			// On a miss the index is reduced by this class's three inputs, so a caller that
			// continues the search sees it relative to the next slots; for example, index 4 leaves
			// here as 1.
			index -= 3;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnAdded;
		case 1:
			return OnAlreadyExists;
		case 2:
			return OnFail;
		default:
			// Same reduction for impulses: three slots are skipped, so index 3 continues as 0.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Add";

	public AddObjectWithObjectKey()
	{
	}

	// Every SyncRef is created here after the base members; before this runs the fields are null,
	// and both the lookups and GetSyncMember would return null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeObjectOutput<TKey>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
		OnAdded = new SyncRef<INodeOperation>();
		OnAlreadyExists = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	// Maps a flat member index to a sync member: 0 to 2 are persistent, updateOrder and
	// EnabledField, then the six SyncRef fields in declaration order from 3 to 8. Renumbering
	// changes which member an index resolves to, so a new field should take the next free number;
	// anything outside 0 to 8 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Dictionary;
		case 4:
			return Key;
		case 5:
			return Value;
		case 6:
			return OnAdded;
		case 7:
			return OnAlreadyExists;
		case 8:
			return OnFail;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a fresh wrapper through the parameterless constructor; it does
	// not create a runtime node.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithObjectKey<TDictionary, TKey, TValue>();
	}
}

/// <summary>
/// Same shape as AddObjectWithObjectKey, except that TKey is unmanaged and the key is read through
/// a value output instead of an object output; GenericTypes names the Numbers group as its type
/// set.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Numbers)]
[Grouping("Core.Collections.AddKey")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class AddObjectWithValueKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged
{
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	// The value-output connection is possible because TKey is unmanaged; it still sits at input
	// slot 1 and sync member 4, the same positions as in the object-key variant.
	public SyncRef<INodeValueOutput<TKey>> Key;

	public SyncRef<INodeObjectOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnAdded;

	public SyncRef<INodeOperation> OnAlreadyExists;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue> addObjectWithValueKey = node as global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue>;
		if (addObjectWithValueKey != null)
		{
			TypedNodeInstance = addObjectWithValueKey;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
			// Same reduction as the other dictionary nodes: three inputs are skipped, so index 5
			// continues as 2.
			index -= 3;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnAdded;
		case 1:
			return OnAlreadyExists;
		case 2:
			return OnFail;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Add";

	public AddObjectWithValueKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeValueOutput<TKey>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
		OnAdded = new SyncRef<INodeOperation>();
		OnAlreadyExists = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	// Numbering matches the object-key variant exactly, with the six fields at 3 to 8, so the two
	// differ only in the output type behind Key.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Dictionary;
		case 4:
			return Key;
		case 5:
			return Value;
		case 6:
			return OnAdded;
		case 7:
			return OnAlreadyExists;
		case 8:
			return OnFail;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObjectWithValueKey<TDictionary, TKey, TValue>();
	}
}

/// <summary>
/// List add node with two inputs and two impulses and no already-exists outcome; TCollection must
/// implement IList&lt;TValue&gt;.
/// </summary>
[Grouping("Core.Collections.Add")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class AddObject<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList<TValue>
{
	public SyncRef<INodeOperation> OnAdded;

	public SyncRef<INodeOperation> OnFail;

	public SyncRef<INodeObjectOutput<TValue>> Element;

	public SyncRef<INodeObjectOutput<TCollection>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue> addObject = node as global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue>;
		if (addObject != null)
		{
			TypedNodeInstance = addObject;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs and two impulses here, so both lookups below subtract 2 on a miss; for example,
	// index 3 leaves as 1.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Inputs are ordered Element then Collection, while the dictionary nodes list their target
		// first.
		switch (index)
		{
		case 0:
			return Element;
		case 1:
			return Collection;
		default:
			index -= 2;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnAdded;
		case 1:
			return OnFail;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Add";

	public AddObject()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnAdded = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeObjectOutput<TValue>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	// Member numbering follows field declaration order, with impulses first: OnAdded 3, OnFail 4,
	// Element 5, Collection 6. This differs from GetInputInternal, where Element is input 0, so
	// each mapping has to be kept consistent on its own terms.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return OnAdded;
		case 4:
			return OnFail;
		case 5:
			return Element;
		case 6:
			return Collection;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddObject<TCollection, TValue>();
	}
}

/// <summary>
/// Dictionary add node whose value is unmanaged and read through a value output, while the key
/// comes from an object output; the Numbers group is named for its generic types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Numbers)]
[Grouping("Core.Collections.AddKey")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class AddValueWithObjectKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	public SyncRef<INodeObjectOutput<TKey>> Key;

	// Value output for the unmanaged TValue; it is input slot 2 and sync member 5, as in the other
	// dictionary variants.
	public SyncRef<INodeValueOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnAdded;

	public SyncRef<INodeOperation> OnAlreadyExists;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue> addValueWithObjectKey = node as global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue>;
		if (addValueWithObjectKey != null)
		{
			TypedNodeInstance = addValueWithObjectKey;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
			index -= 3;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnAdded;
		case 1:
			return OnAlreadyExists;
		case 2:
			return OnFail;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Add";

	public AddValueWithObjectKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeObjectOutput<TKey>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
		OnAdded = new SyncRef<INodeOperation>();
		OnAlreadyExists = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	// Same layout as the other dictionary nodes: base members at 0 to 2, then Dictionary, Key,
	// Value, OnAdded, OnAlreadyExists and OnFail at 3 to 8.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Dictionary;
		case 4:
			return Key;
		case 5:
			return Value;
		case 6:
			return OnAdded;
		case 7:
			return OnAlreadyExists;
		case 8:
			return OnFail;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new unbound wrapper; Instantiate still has to be called before a runtime node
	// exists.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithObjectKey<TDictionary, TKey, TValue>();
	}
}
