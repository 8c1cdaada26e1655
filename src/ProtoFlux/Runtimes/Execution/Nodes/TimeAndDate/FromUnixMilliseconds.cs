/*
 * Binds a value node that produces a DateTime from two wired inputs: a long Unix millisecond count
 * in UnixMiliseconds, and a bool in IsLocal. Each input is a SyncRef to another node's value
 * output. InitializeSyncMembers creates both. GetInputInternal exposes them at positions 0 and 1
 * after any base inputs, and GetSyncMember lists them at indices 3 and 4 after the three base
 * members. The runtime node is created or adopted once and kept in TypedNodeInstance until
 * ClearInstance.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class FromUnixMilliseconds : ValueFunctionNode<ExecutionContext, DateTime>
{
	// Refers to the node output that supplies the millisecond count; it holds no value itself.
	public SyncRef<INodeValueOutput<long>> UnixMiliseconds;

	public SyncRef<INodeValueOutput<bool>> IsLocal;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds fromUnixMilliseconds = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds;
		if (fromUnixMilliseconds != null)
		{
			TypedNodeInstance = fromUnixMilliseconds;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixMilliseconds));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count must match the two extra cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first chance at the index. When it returns null, the index has been
		// shifted past its inputs, the same way the default branch below does, so 0 here means
		// this class's first input.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return UnixMiliseconds;
		case 1:
			return IsLocal;
		default:
			// Shifts the index past this class's two inputs so any caller searching further keeps
			// counting. For example, with no base inputs, index 3 becomes 1.
			index -= 2;
			return null;
		}
	}

	public FromUnixMilliseconds()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are created here, after the base call, so that GetSyncMember and
		// GetInputInternal never see null fields once initialisation has run.
		UnixMiliseconds = new SyncRef<INodeValueOutput<long>>();
		IsLocal = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order 3 then 4 matches the input order 0 then 1 in GetInputInternal.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => UnixMiliseconds, 
			4 => IsLocal, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FromUnixMilliseconds __New()
	{
		return new FromUnixMilliseconds();
	}
}
