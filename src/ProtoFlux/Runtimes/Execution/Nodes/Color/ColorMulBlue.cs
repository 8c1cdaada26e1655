/*
 * Wraps the runtime ColorMulBlue node as a synchronized component that exposes a color input and a
 * float input for linking. TypedNodeInstance holds the runtime node. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance empties it. Inputs are
 * resolved against the base class before the two local slots. Sync members are numbered with the
 * three inherited ones first and Color and Value after them.
 */
using System;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorMulBlue : ValueFunctionNode<ExecutionContext, color>
{
	public SyncRef<INodeValueOutput<color>> Color;

	public SyncRef<INodeValueOutput<float>> Value;

	// Instantiate creates this runtime class, and AssociateInstanceInternal accepts only instances
	// of it.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMulBlue);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMulBlue TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMulBlue()) as N;
		return result;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMulBlue tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		// A node of any other type ends here with ArgumentException, and TypedNodeInstance keeps
		// whatever it held before.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMulBlue));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 2 has to stay in step with the two cases in GetInputInternal and with the
	// decrement in its default branch.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Color;
		case 1:
			return Value;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Mul Blue";

	public ColorMulBlue()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Color = new SyncRef<INodeValueOutput<color>>();
		Value = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Color, 
			4 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ColorMulBlue __New()
	{
		return new ColorMulBlue();
	}
}
