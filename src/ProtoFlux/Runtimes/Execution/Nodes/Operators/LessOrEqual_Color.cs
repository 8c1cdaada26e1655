/*
 * Component-side node that holds two color input references, A and B, and pairs with a runtime
 * LessOrEqual_Color node whose result type is bool4. Instantiate creates the runtime node when
 * none is bound, AssociateInstanceInternal binds one made elsewhere, and ClearInstance releases
 * it. InitializeSyncMembers creates A and then B. GetInputInternal numbers them 0 and 1 after the
 * base inputs, and GetSyncMember numbers them 3 and 4 after persistent, updateOrder and
 * EnabledField. The order A then B is the same in every map, and NodeInputCount must match the two
 * extra inputs.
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
[global::FrooxEngine.Grouping("Core.Operators.LessOrEqual")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Color", null)]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public partial class LessOrEqual_Color : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
{
	// Reference to the node output giving the left-hand color; it is null until
	// InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>> A;
	// Reference to the right-hand color, always placed one index after A in both input and member
	// numbering.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>> B;

	// Runtime node type for this component, the same type Instantiate creates and
	// AssociateInstanceInternal requires.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Color);

	// Bound runtime node, written only by Instantiate, AssociateInstanceInternal and
	// ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to build a second runtime node until ClearInstance has reset the binding;
		// otherwise it throws InvalidOperationException.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Color();
		// Stored before the cast, so an N the node cannot convert to returns null while the
		// component remains bound.
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an externally created node, replacing any current one without a check; a node of
	// another type throws ArgumentException and keeps the old binding.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Color typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Color)}");
	}

	public override void ClearInstance()
	{
		// After this reset, Instantiate can create a new runtime node.
		TypedNodeInstance = null;
	}

	// Two inputs, A and B, on top of the base inputs; GetInputInternal must resolve exactly two
	// indices after the base.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// The base answers first; when it returns null, index 0 means A and 1 means B.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
			return baseInput;
		switch (index)
		{
			case 0: return A;
			case 1: return B;
			// Any other index is shifted down by two before null is returned. For example, index 5
			// becomes 3, which leaves it relative to whatever follows A and B.
			default: index -= 2; return null;
		}
	}

	// Always supplies true instead of null.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≤";

	public LessOrEqual_Color() { }

	protected override void InitializeSyncMembers()
	{
		// Base members are created before A and B, matching their lower indices in GetSyncMember.
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<color>>();
	}

	// Fixed member numbering: 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B; any other
	// index throws ArgumentOutOfRangeException. Swapping the A and B cases would swap which
	// operand each index names.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return A;
			case 4: return B;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Factory that returns an unbound component built with the parameterless constructor.
	public static LessOrEqual_Color __New() => new LessOrEqual_Color();
}
