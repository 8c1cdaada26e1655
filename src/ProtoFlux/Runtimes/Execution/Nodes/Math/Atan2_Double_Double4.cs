/*
 * Wraps a runtime Atan2 node that takes a double Y and a double4 X and produces a double4, so it
 * can be edited, saved and synchronized. TypedNodeInstance holds the bound runtime node;
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it. InitializeSyncMembers creates the Y and X references. They are reachable as indexed
 * node inputs and as fixed-index sync members.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Linq;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Atan2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan2_Double_Double4 : ValueFunctionNode<ExecutionContext, double4>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<double>> Y;

	public SyncRef<INodeValueOutput<double4>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Legacy version 0 is loaded crosswise: the saved "X" goes to the double input Y and the
		// saved "Y" goes to the double4 input X. Other versions load directly.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Double_Double4")) == 0)
		{
			// X and Y are excluded so that only the swapped loads below set them.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// Each rename reaches the remap handler before the load. A missing key keeps the
				// input as created.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws rather than overwrite an existing runtime node. ClearInstance must come
			// first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects any runtime node that is not this exact runtime type, and TypedNodeInstance
		// stays unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double_Double4));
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
		// Reached only after the base inputs, so 0 selects Y and 1 selects X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// Consumes the two local inputs and returns null. For example, an index of 2 leaves 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<double>>();
		X = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The layout is fixed: inherited members at 0–2, then Y and X. Anything beyond throws.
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

	public static Atan2_Double_Double4 __New()
	{
		return new Atan2_Double_Double4();
	}
}
