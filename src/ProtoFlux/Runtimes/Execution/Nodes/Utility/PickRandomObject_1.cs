/*
 * Wraps the runtime PickRandomObject<T> node as an engine component whose function output is a T.
 * Its only input is a single list of object-output references called Operands. It adds just that
 * input list to the inherited lookups, so NodeInputListCount grows by 1 and GetSyncMember adds
 * Operands at index 3.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public partial class PickRandomObject<T> : ObjectFunctionNode<ExecutionContext, T>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomObject<T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomObject<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomObject<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Adopts an existing node of this exact generic type; otherwise throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomObject<T> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.PickRandomObject<T>));
	}

	// Drops the reference so Instantiate can run again without throwing.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// After the base lists, list 0 is Operands; other indices are lowered by 1 for the next level.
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

	// A variable-length list of references to object outputs of type T, exposed as one input list
	// rather than as a fixed number of inputs.
	public SyncRefList<INodeObjectOutput<T>> Operands;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeObjectOutput<T>>();
	}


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

	public static PickRandomObject<T> __New()
	{
		return new PickRandomObject<T>();
	}
}
