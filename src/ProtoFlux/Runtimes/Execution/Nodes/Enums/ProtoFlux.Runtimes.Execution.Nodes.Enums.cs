/*
 * Wraps generic enum conversion runtime nodes as synchronized graph components, alongside an
 * abstract base for operations whose input and output share one enum type. Each concrete wrapper
 * keeps a SyncRef to the upstream output that feeds its single input. It either creates its one
 * runtime node through Instantiate or adopts an existing one through AssociateInstanceInternal,
 * and holds it in TypedNodeInstance until ClearInstance. Input and sync-member lookups resolve the
 * base class's entries first and then this class's Value, which only exists once
 * InitializeSyncMembers has run.
 */
using System;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

/// <summary>
/// Takes a byte and yields E; it shares the display name NumberToEnum with the other wrappers in
/// its grouping.
/// </summary>
[FeatureUpgradeReplacement("NetCore", 0, typeof(TryByteToEnum<>))]
[GenericTypes(GenericTypesAttribute.Group.Enums)]
[Grouping("Core.NumberToEnum")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public class ByteToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	// Created in InitializeSyncMembers rather than by an initializer, so it is null until that
	// runs.
	public SyncRef<INodeValueOutput<byte>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E>);

	// Hides the inherited static with the runtime node's own check, so whether a given E is
	// accepted is decided by the runtime type.
	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime instance per wrapper: a second call throws until ClearInstance sets the
		// property back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E>());
		// The property is assigned before the cast, so if N is not compatible the caller gets null
		// while the instance stays stored and later calls throw.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adoption accepts only this closed generic runtime type; anything else throws and leaves
		// TypedNodeInstance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.ByteToEnum<E>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the one input that GetInputInternal answers for at its local index 0.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take the lowest indices, and a non-null result means the index belonged to
		// them.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		// Steps past this class's single input so a subclass can resolve from its own 0; a
		// remaining index of 2 becomes 1 and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "NumberToEnum";

	public ByteToEnum()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<byte>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The three base members come first and Value sits at 3; this must stay in step with
		// InitializeSyncMembers, and any index above 3 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ByteToEnum<E> __New()
	{
		return new ByteToEnum<E>();
	}
}

/// <summary>
/// Adds no inputs or members of its own and only reports the runtime node type for E in, E out.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Enums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public abstract class EnumOperation<E> : EnumValueOperation<E, E> where E : unmanaged, Enum
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumOperation<E>);

	protected EnumOperation()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}

/// <summary>
/// The reverse of ByteToEnum: reads an E and yields a byte, with the same single-input,
/// single-instance pattern.
/// </summary>
[FeatureUpgradeReplacement("NetCore", 0, typeof(TryEnumToByte<>))]
[GenericTypes(GenericTypesAttribute.Group.Enums)]
[Grouping("Core.EnumToNumber")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public class EnumToByte<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, byte> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<E>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E>);

	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToByte<E>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local index 0 after the base inputs is the enum value; anything beyond it is shifted
		// down by one.
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	// Shares the name EnumToNumber with EnumToInt; the two differ only in output type.
	public override string NodeName => "EnumToNumber";

	public EnumToByte()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<E>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EnumToByte<E> __New()
	{
		return new EnumToByte<E>();
	}
}

/// <summary>
/// Reads an E and yields an int, otherwise identical in structure to EnumToByte.
/// </summary>
[FeatureUpgradeReplacement("NetCore", 0, typeof(TryEnumToInt<>))]
[GenericTypes(GenericTypesAttribute.Group.Enums)]
[Grouping("Core.EnumToNumber")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public class EnumToInt<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<E>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E>);

	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.EnumToInt<E>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		// With one local input, a remaining index of 1 leaves 0 for a subclass.
		index--;
		return null;
	}

	public override string NodeName => "EnumToNumber";

	public EnumToInt()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<E>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that runs the parameterless constructor.
	public static EnumToInt<E> __New()
	{
		return new EnumToInt<E>();
	}
}
