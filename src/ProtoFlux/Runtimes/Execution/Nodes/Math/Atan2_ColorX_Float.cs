/*
 * Wraps the runtime Atan2 node that takes a colorX Y and a float X, so it can exist as a synced
 * component with saved input links. Both references are created in InitializeSyncMembers and
 * placed after the base members by GetInputInternal and GetSyncMember. The runtime node is built
 * once by Instantiate or bound by AssociateInstanceInternal, and ClearInstance releases it. Saves
 * at legacy version 0 are read with their X and Y entries crossed over.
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
public class Atan2_ColorX_Float : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<colorX>> Y;

	public SyncRef<INodeValueOutput<float>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// A version of 0 for this type's legacy name selects the crossed-over load below.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_ColorX_Float")) == 0)
		{
			// X and Y are kept out of the base load because they need the crossed mapping that
			// follows.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				onRemapped("Y", "X");
				// The stored X entry goes into the colorX input Y, and the stored Y entry goes
				// into the float input X.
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

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
            // Calling Instantiate twice without ClearInstance in between throws here.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
        // Any other runtime node type is rejected, and TypedNodeInstance keeps its earlier value.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX_Float)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This must stay equal to the base count plus the two cases handled in GetInputInternal.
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
			return Y;
		case 1:
			return X;
		default:
			// Subtracting 2 lets a caller walking a longer index range continue past these inputs;
			// for example, index 5 leaves 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	public Atan2_ColorX_Float()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<colorX>>();
		X = new SyncRef<INodeValueOutput<float>>();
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
            // Only indices 0 to 4 exist on this component.
            throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static Atan2_ColorX_Float __New()
	{
        return new Atan2_ColorX_Float();
    }
}
