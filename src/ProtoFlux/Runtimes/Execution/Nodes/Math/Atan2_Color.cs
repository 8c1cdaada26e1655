/*
 * Wraps a runtime Atan2 node whose Y and X inputs and output are all color values, so it can be
 * edited, saved and synchronized. Instantiate creates the runtime node, AssociateInstanceInternal
 * binds an existing one, and either way it is held in TypedNodeInstance until ClearInstance
 * releases it. InitializeSyncMembers creates the Y and X references. GetInputInternal exposes them
 * as node inputs, and GetSyncMember exposes them by a fixed index.
 */
using Elements.Core;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Linq;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Grouping("Core.Math.Atan2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan2_Color : ValueFunctionNode<ExecutionContext, color>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<color>> Y;

	public SyncRef<INodeValueOutput<color>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// For legacy type version 0 the saved "X" entry is loaded into Y and the saved "Y" entry
		// into X. Any other version loads every member by its own name.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Color")) == 0)
		{
			// X and Y are filtered out here so the generic load cannot fill them with the
			// unswapped entries before the swap below.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// Each swap is reported to the remap handler before the member loads. A missing
				// key leaves that input as InitializeSyncMembers created it.
				onRemapped.Invoke("Y", "X");
				Y.Load(node["X"], control);
			}
			if (node.ContainsKey("Y"))
			{
				onRemapped.Invoke("X", "Y");
				X.Load(node["Y"], control);
			}
		}
		else
		{
			base.Load(node, control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A wrapper holds at most one runtime node, so ClearInstance must run before a second
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Inherited inputs get the first try. Here the index is relative to this class, so 0 is Y
		// and 1 is X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// The two inputs handled here are subtracted before returning null. For example, index
			// 3 comes back as 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<color>>();
		X = new SyncRef<INodeValueOutput<color>>();
	}

	// The three inherited members take slots 0–2, then Y and X follow. Any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Y, 
			4 => X, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Atan2_Color __New()
	{
		return new Atan2_Color();
	}
}
