/*
 * Wraps the runtime PickRandomValue<T> node for unmanaged T as an engine component whose function
 * output is a T. Its only input is a single Operands list of value-output references. The base
 * lookups run first, then this class answers list 0, and GetSyncMember places Operands after the
 * three inherited members.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public partial class PickRandomValue<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomValue<T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomValue<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per held instance; after ClearInstance it can be
	// called again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomValue<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomValue<T> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomValue<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly one list, matching the single case in GetInputListInternal.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList syncList = base.GetInputListInternal(ref index);
		if (syncList != null)
		{
			return syncList;
		}
		if (index == 0)
		{
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Pick Random";

	// References value outputs of T, where T is constrained to unmanaged types; the object variant
	// references object outputs instead.
	public SyncRefList<INodeValueOutput<T>> Operands;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<T>>();
	}


	// Index 3 is Operands; indices outside 0 to 3 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Operands,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static PickRandomValue<T> __New()
	{
		return new PickRandomValue<T>();
	}
}
