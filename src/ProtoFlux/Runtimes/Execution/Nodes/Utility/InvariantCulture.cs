/*
 * Wraps the runtime InvariantCulture node as an engine component whose function output is a
 * CultureInfo. It is listed under the strings localization category and has no inputs or sync
 * members of its own.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;
using System.Globalization;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Localization" })]
public partial class InvariantCulture : ObjectFunctionNode<ExecutionContext, CultureInfo>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.InvariantCulture);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance; NodeInstance returns this same value.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.InvariantCulture TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.InvariantCulture();
		TypedNodeInstance = node;
		return node as N;
	}

	// A mismatched node throws ArgumentException, and the previously held instance, if any, stays.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.InvariantCulture instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.InvariantCulture));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Only runs the base setup, since this class declares no sync fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}


	// Maps the three inherited members; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static InvariantCulture __New()
	{
		return new InvariantCulture();
	}
}
