/*
 * Wraps the runtime Atan2 node that takes two colorX inputs, so it can exist as a synced component
 * whose input links are saved. InitializeSyncMembers creates the Y and X references.
 * GetInputInternal and GetSyncMember expose them by index after the base class's members. One
 * runtime node is either built by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance releases it. Load reads data at legacy version 0 with the stored X and Y entries
 * swapped.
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
public class Atan2_ColorX : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<colorX>> Y;

	public SyncRef<INodeValueOutput<colorX>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Only data whose legacy type version is 0 takes the swapped path; any other version goes
		// through the plain base load.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_ColorX")) == 0)
		{
			// The predicate rejects the names X and Y, so the base load leaves both inputs to the
			// code below.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// The stored X entry loads into Y, and the rename is reported through onRemapped
				// before the load.
				onRemapped("Y", "X");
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

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A wrapper holds at most one runtime node, so ClearInstance must run before a second
		// Instantiate.
		if (TypedNodeInstance != null)
		{
            throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX();
		TypedNodeInstance = node;
		// The result is null if the new node is not of type N.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
        // A node of any other type is rejected, and the current binding stays as it was.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_ColorX)?.ToString());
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
		// The base call has already taken its own inputs off index, so 0 here is this class's
		// first input; for example, a remaining index of 3 matches nothing and leaves 1 for the
		// caller.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	public Atan2_ColorX()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<colorX>>();
		X = new SyncRef<INodeValueOutput<colorX>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Indices 0 to 2 are inherited members and 3 and 4 are the inputs; any other index throws.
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
            throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static Atan2_ColorX __New()
	{
        return new Atan2_ColorX();
    }
}
