/*
 * Connects a ProtoFlux runtime Angle_Long2 node to an engine component that outputs a float from
 * two long2 inputs, A and B. The component holds one runtime node at a time. Instantiate makes it,
 * AssociateInstanceInternal binds one made elsewhere, and ClearInstance forgets it. The inputs are
 * reached by index after the base class's own. GetSyncMember exposes the persistent, update-order
 * and enabled members ahead of A and B.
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
public class Angle_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<long2>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<long2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2();
		TypedNodeInstance = val;
		// The as cast gives null instead of throwing when N is not compatible with the new node,
		// even though TypedNodeInstance has already been set.
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Reached only when the base class returned null, so index here counts from A: 0 gives A
		// and 1 gives B.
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

	public Angle_Long2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<long2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<long2>>();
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
		// Only indices 0 to 4 are valid; any other index, including a negative one, throws.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Angle_Long2 __New()
	{
		return new Angle_Long2();
	}
}
