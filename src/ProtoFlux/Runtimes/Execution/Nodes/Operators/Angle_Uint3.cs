/*
 * Exposes a ProtoFlux runtime Angle_Uint3 node through an engine component with a float result and
 * two uint3 inputs, A and B. The held runtime node lives in TypedNodeInstance. Instantiate creates
 * it when none is held, AssociateInstanceInternal swaps in a matching node, and ClearInstance
 * removes it. Input lookup passes through the base class before reaching A and B, and
 * GetSyncMember maps fixed indices to the synchronized members.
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
public class Angle_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<uint3>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<uint3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces any node already held without checking; a node of any
		// other type throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Uint3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Asking the base class first, with index passed by ref, means the switch below only sees
		// indices counted from A.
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
			// With 2 taken off, an index of 4 leaves 2 for the caller, and null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "°<br><size=25%>(angle)";

	public Angle_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<uint3>>();
	}

	/// <summary>
	/// Positions 0 to 2 are inherited members and 3 and 4 are A and B; other indices throw.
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

	public static Angle_Uint3 __New()
	{
		return new Angle_Uint3();
	}
}
