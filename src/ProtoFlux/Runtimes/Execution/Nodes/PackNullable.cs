/*
 * Engine-side wrapper for a runtime node that packs a value and a presence flag into a nullable of
 * an unmanaged type T. It holds at most one runtime node instance at a time. Instantiate creates
 * that instance, AssociateInstanceInternal attaches an existing one, and ClearInstance drops it.
 * The two inputs are reached by index through GetInputInternal, and GetSyncMember gives every sync
 * member a fixed number.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
[Grouping("Core.PackNullable")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public partial class PackNullable<T> : ObjectFunctionNode<ExecutionContext, T?> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.PackNullable<T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.PackNullable<T> TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance first throws. If N does not fit, the `as` cast
		// returns null, but the node is still stored.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.PackNullable<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.PackNullable<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.PackNullable<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		switch (index)
		{
			// The base has already consumed its own inputs, so these indices are relative to this
			// class: 0 is Value and 1 is HasValue. Any other index is shifted down by two so that
			// a derived lookup counts from its own first input.
			case 0: return Value;
			case 1: return HasValue;
			default: index -= 2; break;
		}
		return null;
	}

	public SyncRef<INodeValueOutput<T>> Value;
	public SyncRef<INodeValueOutput<bool>> HasValue;

	public override string NodeName => "Pack Nullable";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
		HasValue = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Value,
		4 => HasValue,
		_ => throw new ArgumentOutOfRangeException()
	};
}
