/*
 * Wraps a runtime Atan2 node whose Y and X inputs and output are double4 vectors, so it can be
 * edited, saved and synchronized. TypedNodeInstance holds the one runtime node, set by Instantiate
 * or AssociateInstanceInternal and cleared by ClearInstance. InitializeSyncMembers creates the Y
 * and X references, which serve both as indexed node inputs and as fixed-index sync members. Load
 * can swap X and Y for old saved data.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Linq;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Atan2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan2_Double4 : ValueFunctionNode<ExecutionContext, double4>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<double4>> Y;

	public SyncRef<INodeValueOutput<double4>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Version 0 data is read crosswise: the saved "X" goes to Y and the saved "Y" goes to X.
		// Newer data loads member by member.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Double4")) == 0)
		{
			// This skips X and Y so the swapped loads below are the only ones that set them.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// The rename is reported to the remap handler first. Without the key, the input
				// keeps its initial reference.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a bound runtime node. ClearInstance resets this check.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other runtime type is rejected, and TypedNodeInstance stays unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4));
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
		// Local index after the base inputs: 0 returns Y and 1 returns X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// An index past both inputs is reduced by two and null is returned. For example, 5
			// becomes 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<double4>>();
		X = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The two inputs sit after the inherited members at 0–2. Index 5 or above, or a negative
		// index, throws.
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

	public static Atan2_Double4 __New()
	{
		return new Atan2_Double4();
	}
}
