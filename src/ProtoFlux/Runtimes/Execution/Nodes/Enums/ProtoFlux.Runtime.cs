/*
 * Six generic wrappers, one per integer input type (long, sbyte, short, uint, ulong, ushort), each
 * paired with the runtime node of the same name in the ProtoFlux namespace. Each exposes three
 * linkable inputs: Value of its integer type, FailValue of the enum type E, and OnlyDefined as a
 * bool. Apart from the type of Value, the classes have identical members and logic. Each either
 * creates its runtime node once through Instantiate or adopts one through
 * AssociateInstanceInternal, and holds it in TypedNodeInstance until ClearInstance. Inputs are
 * reached by a running index through GetInputInternal and sync members by a fixed index through
 * GetSyncMember, both ordered Value, FailValue, OnlyDefined.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TryLongToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	// Reference to the output that supplies the long; this field and the two below stay null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<long>> Value;

	// Typed to E itself, so only an output of the same enum type can be linked here.
	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E>);

	// Forwards to the runtime node's own static check, so the runtime type decides which E are
	// accepted.
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Stops a live instance from being replaced; after ClearInstance the check passes again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E> tryLongToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E>());
		// The instance is stored before the as-cast, so if N does not match, null is returned
		// while TypedNodeInstance still holds the new node.
		return tryLongToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing runtime node instead of creating one; a node of any other type throws
		// and leaves TypedNodeInstance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryLongToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three more than the base count, matching the three cases in GetInputInternal; the count and
	// the switch have to change together.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; a non-null result means the index fell in its
		// range.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: index 1 left by the base call gives FailValue; index 4 reaches the default
		// case, becomes 1, and null is returned so the rest of the lookup continues past these
		// three inputs.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			index -= 3;
			return null;
		}
	}

	// Shared by all six classes here, unlike the non-try converter, whose name is NumberToEnum.
	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are set up first; the three references start unlinked.
		Value = new SyncRef<INodeValueOutput<long>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed mapping: 0 to 2 are base members and 3 to 5 follow the field order. Reordering
		// changes which member each index reaches, and any index outside 0 to 5 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Parameterless static factory; the wrapper it returns has no runtime instance until
	// Instantiate or AssociateInstanceInternal.
	public static TryLongToEnum<E> __New()
	{
		return new TryLongToEnum<E>();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TrySbyteToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<sbyte>> Value;

	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E>);

	// Acceptance of E is decided by the runtime TrySbyteToEnum<E>, not here.
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E> trySbyteToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E>());
		return trySbyteToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a runtime TrySbyteToEnum<E> with the same E passes; a runtime TryShortToEnum<E>,
		// for example, throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TrySbyteToEnum<E>));
	}

	public override void ClearInstance()
	{
		// Dropping the reference allows Instantiate to create a fresh runtime node.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Cases 0, 1 and 2 map to Value, FailValue and OnlyDefined; otherwise the index is reduced
		// by three and null is returned.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<sbyte>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 yields the sbyte Value, 4 yields FailValue and 5 yields OnlyDefined.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static TrySbyteToEnum<E> __New()
	{
		return new TrySbyteToEnum<E>();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TryShortToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<short>> Value;

	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiate may run once per wrapper until ClearInstance resets it.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E> tryShortToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E>());
		// A mismatched N gives null here even though TypedNodeInstance is already set.
		return tryShortToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The exception text names the expected runtime type, including its E.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryShortToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adding an input here without a matching case in GetInputInternal would leave the count and
	// the lookup out of step.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			// Example: index 3 after the base call becomes 0 and null is returned, signalling that
			// the index lies beyond this node's inputs.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<short>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 3 to 5 follow the order of the field declarations.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static TryShortToEnum<E> __New()
	{
		return new TryShortToEnum<E>();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TryUintToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<uint>> Value;

	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws rather than replacing an instance that is already attached.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E> tryUintToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E>());
		return tryUintToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Pattern match both checks and casts; on success, the given node becomes the stored
		// instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUintToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs on top of the base inputs, versus one on UintToEnum<E>.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 2 returns OnlyDefined; indexes past 2 are shifted down by three before null is
		// returned.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<uint>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Same index layout as the other try variants, so index 3 is always Value whatever its
		// integer type.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static TryUintToEnum<E> __New()
	{
		return new TryUintToEnum<E>();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TryUlongToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<ulong>> Value;

	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Blocks double creation; ClearInstance or a fresh wrapper is needed first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E> tryUlongToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E>());
		return tryUlongToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Thrown when the node is null or of a different type, since the pattern match fails in
		// both cases.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUlongToEnum<E>));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped; the wrapper's input references keep their links.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 from the base call maps to the ulong Value.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<ulong>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Any index outside 0 to 5 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static TryUlongToEnum<E> __New()
	{
		return new TryUlongToEnum<E>();
	}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.TryNumberToEnum")]
public class TryUshortToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<ushort>> Value;

	public SyncRef<INodeValueOutput<E>> FailValue;

	public SyncRef<INodeValueOutput<bool>> OnlyDefined;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same single-instance guard as its siblings.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E> tryUshortToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E>());
		return tryUshortToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E> typedNodeInstance)
		{
			// The adopted node replaces whatever TypedNodeInstance held before.
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryUshortToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base count plus Value, FailValue and OnlyDefined.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Value;
		case 1:
			return FailValue;
		case 2:
			return OnlyDefined;
		default:
			// Subtracting three moves the index past these inputs when none of them matched.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "TryNumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<ushort>>();
		FailValue = new SyncRef<INodeValueOutput<E>>();
		OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the ushort Value, 4 FailValue, 5 OnlyDefined.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => FailValue, 
			5 => OnlyDefined, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Parameterless static factory; it returns a wrapper without a runtime instance.
	public static TryUshortToEnum<E> __New()
	{
		return new TryUshortToEnum<E>();
	}
}
