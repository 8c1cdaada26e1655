/*
 * Wraps the runtime UintToEnum<E> node from the ProtoFlux namespace as a component with one
 * linkable uint input. It either creates that runtime node through Instantiate or adopts one
 * through AssociateInstanceInternal, and keeps it in TypedNodeInstance until ClearInstance. Its
 * input and sync members are reached by index.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
[FeatureUpgradeReplacement("NetCore", 0, typeof(TryUintToEnum<>))]
[Grouping("Core.NumberToEnum")]
public class UintToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public SyncRef<INodeValueOutput<uint>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime instance per wrapper, so ClearInstance has to run before a second
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E> uintToEnum = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E>());
		// TypedNodeInstance is assigned before the as-cast, so a non-matching N yields null while
		// the new instance stays stored.
		return uintToEnum as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.UintToEnum<E>));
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
		// The index here counts from the first input after the base's; Value is the only one,
		// which is why NodeInputCount adds 1.
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	public override string NodeName => "NumberToEnum";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<uint>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are base members and 3 is Value; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static UintToEnum<E> __New()
	{
		return new UintToEnum<E>();
	}
}
