/*
 * Presents the runtime cross product node for two double3 inputs, A and B, as a synced engine
 * component with a double3 result. Instantiate builds the runtime node once, or
 * AssociateInstanceInternal adopts a matching one, and both keep it in TypedNodeInstance until
 * ClearInstance. The node is labelled with a rich-text name and forces overview mode on.
 */
using System;
using System.Buffers;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using SkyFrost.Base;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Cross")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Cross_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double3>
{
	// First operand, at local input 0.
	public SyncRef<INodeValueOutput<Elements.Core.double3>> A;

	// Second operand, at local input 1. Order matters because the node's label names it a cross
	// product.
	public SyncRef<INodeValueOutput<Elements.Core.double3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already held. Otherwise the new node is stored, and the `as N`
	// cast returns null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3 cross_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3();
		TypedNodeInstance = cross_Double;
		return cross_Double as N;
	}

	// Only a runtime node of this type is accepted. Others raise ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3 cross_Double)
		{
			TypedNodeInstance = cross_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two local inputs, A and B, matching GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base claims its inputs first. A null result means index 0 is A and 1 is B.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Skips past A and B for the caller's further counting; for example, 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	// Returns true rather than null, so this node always asks for overview mode.
	public override bool? OverrideOverviewMode => true;

	// The rich-text tags put the small subtitle on a second line under the symbol.
	public override string NodeName => "×<br><size=25%>(cross product)";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.double3>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.double3>>();
	}

	// A and B come after the three inherited members, at 3 and 4. Other indexes throw.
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

	public static Cross_Double3 __New()
	{
		return new Cross_Double3();
	}
}
