/*
 * Wraps the runtime Atan2 node that takes a float Y and a colorX X and yields colorX, so it can
 * exist as a synced component with saved input links. InitializeSyncMembers creates both
 * references, and GetInputInternal and GetSyncMember index them after the base members. Exactly
 * one runtime node is held at a time: it is built by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Data at legacy version 0 is read with
 * the X and Y entries exchanged.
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
public class Atan2_Float_ColorX : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<float>> Y;

	public SyncRef<INodeValueOutput<colorX>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Version 0 for this type's legacy name selects the exchanged load; any other version uses
		// the base load.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float_ColorX")) == 0)
		{
			// The predicate is false for X and Y, so the base load leaves those two members
			// untouched.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				onRemapped("Y", "X");
				// The stored X entry fills the float Y, and the stored Y entry fills the colorX X;
				// each rename is reported first.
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

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
            // Instantiate refuses to run while a runtime node is already held.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX();
		TypedNodeInstance = node;
		// The result is null when N is not compatible with the created node.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
        // Only this exact runtime type can be bound; anything else throws.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count must agree with the two cases in GetInputInternal.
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
			// For example, a remaining index of 2 is not an input here, so it becomes 0 for
			// whatever the caller checks next.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	public Atan2_Float_ColorX()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<float>>();
		X = new SyncRef<INodeValueOutput<colorX>>();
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
            // Indices beyond 4 do not exist and throw.
            throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static Atan2_Float_ColorX __New()
	{
        return new Atan2_Float_ColorX();
    }
}
