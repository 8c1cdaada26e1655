/*
 * Binds a ProtoFlux runtime Angle_Long4 node to an engine component that yields a float from two
 * long4 inputs, A and B. One runtime node is held through TypedNodeInstance. Instantiate creates
 * it and refuses to run twice, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * releases it. GetInputInternal puts A and B after the base class's inputs, and GetSyncMember
 * indexes the synchronized members.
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
public class Angle_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<long4>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<long4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The runtime node is created and recorded before it is returned, so NodeInstance reports it
	/// straight away.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Long4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The ref parameter lets the base class try the index first; a non-null result means the
		// index fell among the base inputs.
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
			// For an index past B, the 2 is taken off so a caller walking further inputs keeps
			// counting: an index of 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Long4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<long4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<long4>>();
	}

	/// <summary>
	/// Index order is fixed: 0 to 2 are the inherited members, 3 is A and 4 is B.
	/// </summary>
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

	public static Angle_Long4 __New()
	{
		return new Angle_Long4();
	}
}
