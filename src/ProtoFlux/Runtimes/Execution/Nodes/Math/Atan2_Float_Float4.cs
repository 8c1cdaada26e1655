/*
 * Wraps a runtime Atan2 node that takes a float Y and a float4 X and produces a float4, so it can
 * be edited, saved and synchronized. Instantiate or AssociateInstanceInternal stores one runtime
 * node in TypedNodeInstance until ClearInstance clears it. InitializeSyncMembers creates the Y and
 * X references, which are then served by index as node inputs and as sync members. Load can swap X
 * and Y when reading old data.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Linq;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Atan2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan2_Float_Float4 : ValueFunctionNode<ExecutionContext, float4>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<float>> Y;

	public SyncRef<INodeValueOutput<float4>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// With legacy type version 0 the saved "X" loads into the float input Y and the saved "Y"
		// into the float4 input X. Any other version loads by name.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float_Float4")) == 0)
		{
			// Filtering out X and Y keeps the generic load from setting them before the swap.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// The remap handler is told of each rename first. If the key is missing, the input
				// stays as initialized.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second Instantiate without ClearInstance throws, so at most one runtime node is
			// bound.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4();
		TypedNodeInstance = instance;
		// The result is null when N does not match the created node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float_Float4));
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
		// The base class found nothing, so the index is local: 0 is Y and 1 is X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// Two are subtracted for the inputs handled here and null is returned. For example, 3
			// becomes 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<float>>();
		X = new SyncRef<INodeValueOutput<float4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Y and X follow the three inherited members at 0–2. Out-of-range indices throw.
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

	public static Atan2_Float_Float4 __New()
	{
		return new Atan2_Float_Float4();
	}
}
