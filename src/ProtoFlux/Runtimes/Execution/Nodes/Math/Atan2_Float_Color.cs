/*
 * Wraps the runtime Atan2 node that takes a float Y and a color X and yields a color, as a synced
 * component with saved input links. The two input references are created in InitializeSyncMembers
 * and exposed after the inherited members through GetInputInternal and GetSyncMember. A single
 * runtime node is either created by Instantiate or bound by AssociateInstanceInternal until
 * ClearInstance drops it. Load handles legacy version 0 data by loading each stored input into the
 * other member.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using Elements.Quantity;
using Renderite.Shared;
using SkyFrost.Base.Models;
using Elements.Data;
using Elements.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
[Grouping("Core.Math.Atan2")]
[FeatureUpgradeReplacement("ColorManagement", 0, new string[] { "Color", "ColorX" })]
public class Atan2_Float_Color : ValueFunctionNode<ExecutionContext, color>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<float>> Y;

	public SyncRef<INodeValueOutput<color>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Any legacy version other than 0 falls through to the ordinary base load.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float_Color")) == 0)
		{
			// The base load skips X and Y, because both are loaded by hand with their names
			// swapped.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				onRemapped("Y", "X");
				// The stored X entry lands in the float input Y, and the stored Y entry lands in
				// the color input X.
				Y.Load(node["X"], control);
			}
			if (node.ContainsKey("Y"))
			{
				onRemapped("X", "Y");
				X.Load(node["Y"], control);
			}
		}
		else
		{
			base.Load(node, control);
		}
	}

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
            // A second instantiation is refused until ClearInstance sets TypedNodeInstance back to
            // null.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
        // A mismatched node type throws and leaves the existing binding in place.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Color)?.ToString());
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
		// Index is relative to this class once the base has consumed its own inputs: 0 is Y and 1
		// is X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// Past these two inputs, index is reduced by 2 and null signals that this class has no
			// input at that position.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	public Atan2_Float_Color()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<float>>();
		X = new SyncRef<INodeValueOutput<color>>();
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
			return Y;
		case 4:
			return X;
		default:
            // Valid indices run from 0 to 4: three inherited members, then Y and X.
            throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static Atan2_Float_Color __New()
	{
        return new Atan2_Float_Color();
    }
}
