/*
 * Adapts the runtime Cast_double_To_long node as a ValueCast from double to long, filed under
 * Casts. The runtime node sits in TypedNodeInstance and is returned by NodeInstance. Instantiate
 * refuses to run twice without an intervening ClearInstance. AssociateInstanceInternal adopts an
 * already built node. GetSyncMember exposes four inherited members by index.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double_To_long : ValueCast<double, long>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// TypedNodeInstance is written before converting to N, so a non-matching N gets null while
		// the node remains held.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long typedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// ArgumentException covers null as well as other node types; a valid node overwrites any
		// held instance without the already-instantiated check.
		if (!(node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_long));
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Valid indices are 0 to 3, ending with Input at 3; values such as 4 or -1 throw
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Input;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Cast_double_To_long __New()
	{
		return new Cast_double_To_long();
	}
}
