/*
 * Editor-side wrappers for nodes that turn an unsigned number, a ulong or a ushort, into a value
 * of enum type E, each reading its one number through a value output. Each wrapper creates or
 * binds one runtime node of the matching type, exposes its single input after any base inputs, and
 * lists its sync members by fixed index. Both carry a FeatureUpgradeReplacement attribute that
 * names the corresponding TryUlongToEnum or TryUshortToEnum type under the "NetCore" key.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

/// <summary>
/// E must be an unmanaged enum, and GenericTypes restricts the offered types to the EnumTypes
/// group; the base is a value function node with result type E, and no impulses are declared here.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(TryUlongToEnum<>))]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.NumberToEnum")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public class UlongToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, global::System.Enum
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<ulong>> Value;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>);

	// Hides the base static with new and forwards to the runtime node's own IsValidGenericType, so
	// this wrapper reports whatever the runtime type reports for E.
	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws on a second call until ClearInstance resets the instance; the created node is stored
	// even when the as cast to N yields null.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node or a node of another type fails this cast and ends in the ArgumentException,
		// leaving any earlier binding in place.
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E> ulongToEnum = node as global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>;
		if (ulongToEnum != null)
		{
			TypedNodeInstance = ulongToEnum;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// There is only one input of its own, so index 0 after the base inputs is Value; any other
		// index is decremented by one before returning null, so 2 leaves as 1.
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	public override string NodeName => "NumberToEnum";

	public UlongToEnum()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new global::FrooxEngine.SyncRef<INodeValueOutput<ulong>>();
	}

	// Indexes 0 to 2 are the base members and 3 is Value; the ushort wrapper below uses the same
	// numbering, and any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return Value;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums.UlongToEnum<E>();
	}
}

/// <summary>
/// Same structure as UlongToEnum but with a ushort input; its replacement attribute names
/// TryUshortToEnum.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(TryUshortToEnum<>))]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[Grouping("Core.NumberToEnum")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
public class UshortToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, global::System.Enum
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<ushort>> Value;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>);

	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E> result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E> ushortToEnum = node as global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>;
		if (ushortToEnum != null)
		{
			TypedNodeInstance = ushortToEnum;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Single-input lookup as in UlongToEnum: index 0 is Value, and otherwise one slot is
		// skipped before returning null.
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	public override string NodeName => "NumberToEnum";

	public UshortToEnum()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new global::FrooxEngine.SyncRef<INodeValueOutput<ushort>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return Value;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// Returns an unbound wrapper; no runtime node exists until Instantiate or
	// AssociateInstanceInternal runs.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums.UshortToEnum<E>();
	}
}
