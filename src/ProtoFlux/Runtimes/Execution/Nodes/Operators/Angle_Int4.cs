/*
 * Wraps a ProtoFlux runtime Angle_Int4 node in an engine component whose result is a float and
 * whose two inputs, A and B, reference int4 value outputs. The component keeps one reference to
 * its runtime node. Instantiate creates that node, AssociateInstanceInternal adopts an existing
 * one, and ClearInstance drops it so Instantiate can run again. NodeInputCount and
 * GetInputInternal place A and B after the base class's inputs, and GetSyncMember hands out the
 * synchronized members by fixed index.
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
public class Angle_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<int4>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<int4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so one component never creates
		// two runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Int4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first and may change index through the ref parameter; only when
		// it returns null is the index read as counting from A.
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
			// Lowering by 2 keeps the count going past these two inputs: a remaining index of 3
			// becomes 1, and null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Int4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<int4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<int4>>();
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

	public static Angle_Int4 __New()
	{
		return new Angle_Int4();
	}
}
