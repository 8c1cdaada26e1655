/*
 * Wraps a ProtoFlux runtime Angle_Ulong2 node in an engine component whose float result comes from
 * two ulong2 inputs, A and B. The component refers to one runtime node through TypedNodeInstance.
 * Instantiate creates it if none is held, AssociateInstanceInternal adopts a matching node, and
 * ClearInstance lets go of it. GetInputInternal indexes A and B after the base class's inputs, and
 * GetSyncMember lists synchronized members by fixed position.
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
public class Angle_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<ulong2>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<ulong2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held; only after ClearInstance can a new one be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any node that is not this runtime type is rejected, and the current TypedNodeInstance is
		// kept.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class sees the index first and may change it through ref; a null return hands
		// the remaining index to the switch below.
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

	public Angle_Ulong2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first; A and B stay null until the two lines below run.
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<ulong2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<ulong2>>();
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

	public static Angle_Ulong2 __New()
	{
		return new Angle_Ulong2();
	}
}
