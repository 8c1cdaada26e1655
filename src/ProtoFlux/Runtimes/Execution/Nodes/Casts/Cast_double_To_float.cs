/*
 * Presents the runtime Cast_double_To_float node as a ValueCast from double to float, placed in
 * the Casts category. TypedNodeInstance carries the runtime node for NodeInstance. Instantiate
 * creates one unless a node is already held, in which case it throws. AssociateInstanceInternal
 * installs an existing node, and ClearInstance removes it. GetSyncMember resolves inherited sync
 * members by index.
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
public class Cast_double_To_float : ValueCast<double, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Assignment precedes the cast, so a wrong N returns null but the node is still recorded
		// in TypedNodeInstance.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float typedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Throws ArgumentException for null or any other node type; an accepted node replaces a
		// held instance without the guard Instantiate applies.
		if (!(node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double_To_float));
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
		// Indices 0 to 3 map to persistent, updateOrder, EnabledField and Input; any other index
		// throws ArgumentOutOfRangeException.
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

	public static Cast_double_To_float __New()
	{
		return new Cast_double_To_float();
	}
}
