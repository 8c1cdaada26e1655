/*
 * Wraps a runtime Atan2 node that takes a color Y and a float X and produces a color, so it can be
 * edited, saved and synchronized. A single runtime node is bound through Instantiate or
 * AssociateInstanceInternal and dropped by ClearInstance. The Y and X references come from
 * InitializeSyncMembers and are reachable both as indexed node inputs and as sync members. Load
 * can swap the saved X and Y entries for old data.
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
public class Atan2_Color_Float : ValueFunctionNode<ExecutionContext, color>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<color>> Y;

	public SyncRef<INodeValueOutput<float>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// When the legacy type version is 0, the saved entries are swapped: "X" feeds the color
		// input Y and "Y" feeds the float input X. Other versions load normally.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Color_Float")) == 0)
		{
			// The filter keeps the generic load away from X and Y, so only the swapped loads below
			// fill them.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// The remap handler learns of each rename before the load. If a key is absent,
				// that input keeps its fresh value.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Creating a second runtime node without ClearInstance throws, which keeps
			// TypedNodeInstance pointing at one node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float();
		TypedNodeInstance = instance;
		// If N is not compatible with the created node type, the result is null.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Color_Float));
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
		// Reached only when the base class returned null. The index is then local, so 0 is Y and 1
		// is X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// This subtracts the two local inputs so the caller sees how far past them the index
			// was. For example, 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<color>>();
		X = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The slot order is fixed: inherited members at 0–2, Y at 3, X at 4. Anything else is out
		// of range.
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

	public static Atan2_Color_Float __New()
	{
		return new Atan2_Color_Float();
	}
}
