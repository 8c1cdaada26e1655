/*
 * Wraps eight ProtoFlux runtime collection nodes as engine-side node components. Each one pairs a
 * typed runtime node instance with synchronized references to the outputs that feed its inputs.
 * InitializeSyncMembers sets up those references first. After that, a runtime node is either built
 * fresh through Instantiate or adopted through AssociateInstanceInternal, and ClearInstance drops
 * it so the cycle can repeat. Inputs reach the base class through NodeInputCount and
 * GetInputInternal, which list base inputs first and then the class's own, while GetSyncMember
 * maps a fixed index to every synchronized member. Object and value variants differ in whether
 * Value comes from an object output or, with TValue constrained to unmanaged, from a value output.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

using System;
using System.Collections;
using System.Collections.Generic;

using global::ProtoFlux.Core;

using global::ProtoFlux.Runtimes.Execution;
using global::ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// Produces a bool from a single collection input. Unlike every other wrapper here, it constrains
/// TCollection to the mutable ICollection&lt;TValue&gt; rather than a read-only interface, so a
/// collection type that implements only the read-only interfaces cannot be used as its TCollection.
/// </summary>
[global::FrooxEngine.Grouping("Core.Collections.IsReadOnly")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class IsReadOnly<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, bool> where TCollection : ICollection<TValue>
{
	// Reference to the output that supplies the collection; it stays null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	// Names the same closed generic runtime type that Instantiate builds and
	// AssociateInstanceInternal accepts; changing one of the three without the others would make
	// them disagree.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsReadOnly<TCollection, TValue>);
	// Changed only by Instantiate, AssociateInstanceInternal and ClearInstance; null means no
	// runtime node is attached.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsReadOnly<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Builds a runtime node once per attachment, and a second call without ClearInstance in
	// between throws. The result is cast with as, so if N is not a type the runtime node can be
	// treated as, the caller gets null even though TypedNodeInstance has already been set.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsReadOnly<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Adopts a runtime node built elsewhere and overwrites any current instance, skipping the
	// already-instantiated check that Instantiate makes. Any other node type throws
	// ArgumentException and leaves TypedNodeInstance unchanged, including the same node class
	// closed over different generic arguments.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsReadOnly<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsReadOnly<TCollection, TValue>)?.ToString());
	}

	// Returns the wrapper to the state Instantiate requires, so Instantiate can run again
	// afterwards.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input beyond the base class, the Collection reference; this count has to agree with the
	// cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first, and a non-null result from the base means the index fell inside
		// the base's range.
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		// The index is read here as relative to this class's own inputs. That relies on the base
		// call having reduced it past the base inputs, just as the default branch below does for
		// any subclass.
		switch (index)
		{
			case 0:
				return Collection;
			default:
				// The index lies past this class's single input, so subtract that one input and
				// return null; a subclass chaining on top can then look up its own inputs with the
				// remainder.
				index -= 1;
				return null;
		}
	}

	public override string NodeName => "IsReadOnly";

	// Base members are created before Collection. Until this runs the field is null, so
	// GetInputInternal and GetSyncMember would hand out null for it.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	// Indices 0 to 2 are the base members persistent, updateOrder and EnabledField, and 3 is
	// Collection. Any other index, negative ones included, throws ArgumentOutOfRangeException, so
	// inserting a member means shifting every index after it.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Bool-valued node over a read-only collection and a candidate element. TValue has no constraint
/// here, so any element type can be bound, and the element arrives through an object output
/// reference.
/// </summary>
[global::FrooxEngine.Grouping("Core.Collections.Contains")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyContainsObject<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, bool> where TCollection : IReadOnlyCollection<TValue>
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	// The element to look for, read from an object output; ReadOnlyContainsValue reads the same
	// input from a value output instead.
	public SyncRef<INodeObjectOutput<TValue>> Value;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsObject<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsObject<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsObject<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsObject<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs after the base ones: Collection at own index 0 and Value at own index 1.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
			default:
				// Example: with own index 3 neither case matches, index becomes 1 and null is
				// returned, so a subclass would receive 1 and resolve it to its second input.
				index -= 2;
				return null;
		}
	}

	// Shares this display name and its Grouping with ReadOnlyContainsValue, so the name alone does
	// not tell the two variants apart.
	public override string NodeName => "Contains";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
	}

	// Value sits at 4, right after Collection, so the sync member order follows the order in which
	// GetInputInternal lists the inputs.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Value,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Value-typed counterpart of ReadOnlyContainsObject. TValue must be unmanaged, and the
/// GenericTypes attribute ties its type choices to the EnginePrimitivesAndEnums group; everything
/// else mirrors the object variant.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Grouping("Core.Collections.Contains")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyContainsValue<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, bool> where TCollection : IReadOnlyCollection<TValue> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	// Reads the element from a value output, where the object variant uses an INodeObjectOutput.
	public SyncRef<INodeValueOutput<TValue>> Value;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsValue<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The same single-instance rule as the other wrappers applies: ClearInstance must run before a
	// second call succeeds.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsValue<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsValue<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyContainsValue<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
			default:
				// Two own inputs are consumed, so, for example, own index 2 leaves 0 for a
				// subclass's first input.
				index -= 2;
				return null;
		}
	}

	public override string NodeName => "Contains";

	protected override void InitializeSyncMembers()
	{
		// Both references are created after the base members, matching GetSyncMember indices 3 and
		// 4.
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Value,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Int-valued node over one read-only collection input. TValue appears only in the constraint on
/// TCollection, so each element type needs its own closed generic wrapper.
/// </summary>
[global::FrooxEngine.Grouping("Core.Collections.Count")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyCount<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, int> where TCollection : IReadOnlyCollection<TValue>
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyCount<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyCount<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyCount<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Accepts only a ReadOnlyCount closed over the same TCollection and TValue; a count node built
	// for another element type throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyCount<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyCount<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			default:
				// Past the single Collection input, one is subtracted and null returned so a
				// subclass can continue the lookup.
				index -= 1;
				return null;
		}
	}

	public override string NodeName => "Count";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	// Four members in all, three from the base plus Collection, so index 4 and above throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Derives from ObjectFunctionNode rather than ValueFunctionNode because the result is TValue
/// itself, which may be any type. TCollection must be an IReadOnlyList&lt;TValue&gt;, so elements
/// can be addressed by position.
/// </summary>
[global::FrooxEngine.Grouping("Core.Collections.GetAt")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyGetAtObject<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<ExecutionContext, TValue> where TCollection : IReadOnlyList<TValue>
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	// The position input, read from an int value output whatever TValue is.
	public SyncRef<INodeValueOutput<int>> Index;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtObject<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtObject<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtObject<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtObject<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Collection and Index are the two inputs added after the base ones.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Index;
			default:
				// Own index 2 or more is past Index; two are subtracted before returning null.
				index -= 2;
				return null;
		}
	}

	// Shown as [i] rather than a word; ReadOnlyGetAtValue uses the same name and Grouping.
	public override string NodeName => "[i]";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Index = new SyncRef<INodeValueOutput<int>>();
	}

	// Index, not Value, is the member at 4, keeping the same slot that the two-input wrappers
	// above use for their second input.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Index,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Same inputs as ReadOnlyGetAtObject, but TValue is unmanaged and the result goes through
/// ValueFunctionNode. GenericTypes restricts TValue to engine primitives and enums.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Grouping("Core.Collections.GetAt")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyGetAtValue<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, TValue> where TCollection : IReadOnlyList<TValue> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	public SyncRef<INodeValueOutput<int>> Index;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtValue<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtValue<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Only a ReadOnlyGetAtValue with the same TCollection and TValue is accepted; a
	// ReadOnlyGetAtObject closed over the same types is rejected with ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtValue<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyGetAtValue<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two own inputs, matching cases 0 and 1 below and the subtraction of 2 in the default branch.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Index;
			default:
				index -= 2;
				return null;
		}
	}

	public override string NodeName => "[i]";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Index = new SyncRef<INodeValueOutput<int>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Index,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Int-valued node taking a list and an element from an object output. Requiring IReadOnlyList
/// rather than IReadOnlyCollection means the elements of TCollection have positions.
/// </summary>
[global::FrooxEngine.Grouping("Core.Collections.IndexOf")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyIndexOfObject<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, int> where TCollection : IReadOnlyList<TValue>
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	// The element to locate, read from an object output with no constraint on TValue.
	public SyncRef<INodeObjectOutput<TValue>> Value;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfObject<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfObject<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfObject<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfObject<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
			default:
				// Example: own index 4 becomes 2 here, and null tells the caller that this class
				// holds no input at that position.
				index -= 2;
				return null;
		}
	}

	public override string NodeName => "IndexOf";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
	}

	// Collection at 3 and Value at 4 follow the three base members; every other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Value,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Unmanaged-element version of ReadOnlyIndexOfObject. It differs only in the value output used for
/// Value and the GenericTypes restriction.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Grouping("Core.Collections.IndexOf")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyIndexOfValue<TCollection, TValue> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<ExecutionContext, int> where TCollection : IReadOnlyList<TValue> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TCollection>> Collection;
	public SyncRef<INodeValueOutput<TValue>> Value;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfValue<TCollection, TValue>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// After ClearInstance, this builds a new runtime node. The earlier node is only dropped from
	// TypedNodeInstance and is not otherwise touched by this class.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfValue<TCollection, TValue>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfValue<TCollection, TValue> typed_node)
		{
			TypedNodeInstance = typed_node;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIndexOfValue<TCollection, TValue>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two own inputs on top of the base count; this must stay in step with the switch in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef generic_value)
		{
			return generic_value;
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
			default:
				index -= 2;
				return null;
		}
	}

	public override string NodeName => "IndexOf";

	protected override void InitializeSyncMembers()
	{
		// Runs the base setup before creating Collection and Value, so the base members exist
		// first.
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
	}

	// Five sync members in total, three from the base and two here, so an index of 5 or more
	// throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Collection,
			4 => Value,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
