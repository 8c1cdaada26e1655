/*
 * Turns a ProtoFlux runtime Angle_Uint4 node into an engine component that yields a float from two
 * uint4 inputs, A and B. One runtime node is tracked in TypedNodeInstance. Instantiate sets it
 * once, AssociateInstanceInternal sets it from a matching node, and ClearInstance resets it. The
 * two inputs follow the base class's inputs by index, and GetSyncMember returns the synchronized
 * members in a fixed order.
 */
using System;
using Awwdio;
using Elements.Assets;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using SharpPipe;
using SkyFrost.Base.Models;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Angle")]
[Category(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors"])]
public class Angle_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<uint4>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<uint4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4();
		TypedNodeInstance = val;
		// The as cast returns null when N does not fit the new node, yet the node stays recorded
		// in TypedNodeInstance.
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds A and B to the base count, matching the two cases handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Only reached when the base class returned null for this index, so 0 is A and 1 is B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Uint4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		case 4:
			return B;
		default:
			// Indices outside 0 to 4 throw rather than returning null.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Angle_Uint4 __New()
	{
		return new Angle_Uint4();
	}
}
