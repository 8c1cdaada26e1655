/*
 * Component-side node that carries one float3 input reference and pairs with a runtime
 * IsNaN_Float3 node producing a bool. The runtime node is either created by Instantiate, which
 * refuses a second creation, or bound from outside by AssociateInstanceInternal; ClearInstance
 * releases it. Value is created in InitializeSyncMembers and appears in two numbering schemes: as
 * input 0 after the base inputs in GetInputInternal, and as member 3 after persistent, updateOrder
 * and EnabledField in GetSyncMember. Those two methods and NodeInputCount have to be kept
 * consistent with each other.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

using global::Elements.Data;
using global::FrooxEngine;
using global::FrooxEngine.ProtoFlux;
using global::FrooxEngine.ProtoFlux.CoreNodes;
using global::FrooxEngine.ProtoFlux.Runtimes.Execution;
using global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using global::ProtoFlux.Core;
using global::ProtoFlux.Nodes.Core;
using global::ProtoFlux.Nodes.FrooxEngine;
using global::ProtoFlux.Nodes.FrooxEngine.Assets;
using global::ProtoFlux.Nodes.FrooxEngine.Audio;
using global::ProtoFlux.Nodes.FrooxEngine.Avatar;
using global::ProtoFlux.Nodes.FrooxEngine.Cloud;
using global::ProtoFlux.Nodes.FrooxEngine.Common;
using global::ProtoFlux.Nodes.FrooxEngine.Crypto;
using global::ProtoFlux.Nodes.FrooxEngine.Editor;
using global::ProtoFlux.Nodes.FrooxEngine.Elements.Assets;
using global::ProtoFlux.Nodes.FrooxEngine.Elements.Color;
using global::ProtoFlux.Nodes.FrooxEngine.Elements.Core;
using global::ProtoFlux.Nodes.FrooxEngine.Elements.Quantity;
using global::ProtoFlux.Nodes.FrooxEngine.ForceAndTorque;
using global::ProtoFlux.Nodes.FrooxEngine.Interaction;
using global::ProtoFlux.Nodes.FrooxEngine.Locomotion;
using global::ProtoFlux.Nodes.FrooxEngine.Logging;
using global::ProtoFlux.Nodes.FrooxEngine.Network;
using global::ProtoFlux.Nodes.FrooxEngine.Network.HTTP;
using global::ProtoFlux.Nodes.FrooxEngine.Network.LiteDB;
using global::ProtoFlux.Nodes.FrooxEngine.Network.MQTT;
using global::ProtoFlux.Nodes.FrooxEngine.Network.Sockets;
using global::ProtoFlux.Nodes.FrooxEngine.Network.SQLite;
using global::ProtoFlux.Nodes.FrooxEngine.Network.Twitch;
using global::ProtoFlux.Nodes.FrooxEngine.Network.Web;
using global::ProtoFlux.Nodes.FrooxEngine.Paths;
using global::ProtoFlux.Nodes.FrooxEngine.PhysicalLocomotion;
using global::ProtoFlux.Nodes.FrooxEngine.Protoflux;
using global::ProtoFlux.Nodes.FrooxEngine.Rendering;
using global::ProtoFlux.Nodes.FrooxEngine.Runtimes.Execution;
using global::ProtoFlux.Nodes.FrooxEngine.Slots;
using global::ProtoFlux.Nodes.FrooxEngine.Users;
using global::ProtoFlux.Nodes.FrooxEngine.Web.Endpoints;
using global::ProtoFlux.Runtimes.Execution;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::Elements.Core;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[global::FrooxEngine.Grouping("Core.Operators.IsNaN")]
public partial class IsNaN_Float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Link to the node output that provides the float3 value; it is null until
	// InitializeSyncMembers assigns it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Value;

	// Reports the runtime node type; it must agree with the type created in Instantiate and tested
	// in AssociateInstanceInternal.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Float3);

	// Holds the runtime node while one is bound; only Instantiate, AssociateInstanceInternal and
	// ClearInstance write it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Float3 TypedNodeInstance { get; private set; }

	// Same instance as TypedNodeInstance seen through INode, so it is null whenever nothing is
	// bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node; ClearInstance must run first, otherwise
		// InvalidOperationException is thrown.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Float3();
		// Stored before the conversion to N, so a mismatched N yields null to the caller while the
		// binding still exists.
		TypedNodeInstance = node;
		return node as N;
	}

	// Attaches a runtime node created elsewhere, overwriting any earlier binding without a check;
	// a node of the wrong type throws ArgumentException and the earlier binding remains.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Float3 typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Float3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus the single Value input; keep this in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base resolves its own inputs first; a null from it means the index now refers to this
	// class's inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
			return baseInput;
		if (index == 0) return Value;
		// For example, index 0 gives Value, and index 4 becomes 3 with null returned, so the
		// remaining index skips past this class's one input.
		index -= 1;
		return null;
	}

	// Fixed to true rather than left unset.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Is NaN";

	public IsNaN_Float3() { }

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before Value, matching their lower indices in
		// GetSyncMember.
		base.InitializeSyncMembers();
		Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
	}

	// Maps index 0 to persistent, 1 to updateOrder, 2 to EnabledField and 3 to Value; every other
	// index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Value;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Factory that builds an unbound component with the parameterless constructor.
	public static IsNaN_Float3 __New() => new IsNaN_Float3();
}
