/*
 * Binds a value node that yields a DateTime from a long count of Unix seconds and a bool IsLocal
 * flag. Both inputs are SyncRefs to other nodes' outputs. They are created in
 * InitializeSyncMembers and reached in two ways: by input position through GetInputInternal, after
 * any base inputs, and by sync member index through GetSyncMember. Instantiate or
 * AssociateInstanceInternal sets the single runtime node, and ClearInstance releases it.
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
public class FromUnixSeconds : ValueFunctionNode<ExecutionContext, DateTime>
{
	// Points at another node's long output that supplies the seconds count.
	public SyncRef<INodeValueOutput<long>> UnixSeconds;

	public SyncRef<INodeValueOutput<bool>> IsLocal;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds fromUnixSeconds = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds;
		if (fromUnixSeconds != null)
		{
			TypedNodeInstance = fromUnixSeconds;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.FromUnixSeconds));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the two inputs that GetInputInternal returns, UnixSeconds and IsLocal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first. A null result means index now counts from this class's
		// own inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return UnixSeconds;
		case 1:
			return IsLocal;
		default:
			// When neither input matches, two is subtracted so the next level can continue
			// counting. For example, with no base inputs, index 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public FromUnixSeconds()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Creating the references after the base call keeps the base members first in the layout
		// that GetSyncMember reports.
		UnixSeconds = new SyncRef<INodeValueOutput<long>>();
		IsLocal = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// UnixSeconds is at 3 and IsLocal at 4, right after the three base members; any other
		// index throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => UnixSeconds, 
			4 => IsLocal, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FromUnixSeconds __New()
	{
		return new FromUnixSeconds();
	}
}
