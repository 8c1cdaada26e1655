/*
 * Wraps a ProtoFlux runtime Angle_Long3 node as an engine component with a float result and two
 * long3 inputs, A and B. TypedNodeInstance is the one runtime node the component talks to. It is
 * set by Instantiate or by AssociateInstanceInternal and cleared by ClearInstance. Inputs are
 * looked up by index, with the base class's inputs first and then A and B, and synchronized
 * members are listed by fixed position.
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
public class Angle_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<long3>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<long3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other type is rejected here, and the previously held TypedNodeInstance
		// stays in place.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// This 2 matches the two cases, A and B, in GetInputInternal and the 2 subtracted in its
	/// default branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Long3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are created after the base members, so A and B are null until this
		// method has run.
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<long3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<long3>>();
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
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Angle_Long3 __New()
	{
		return new Angle_Long3();
	}
}
