/*
 * Wraps a runtime Atan2 node that takes a double4 Y and a double X and produces a double4, so it
 * can be edited, saved and synchronized. Instantiate or AssociateInstanceInternal binds a single
 * runtime node in TypedNodeInstance, and ClearInstance unbinds it. InitializeSyncMembers creates
 * the Y and X references, which GetInputInternal and GetSyncMember then expose by index. Load can
 * swap the saved X and Y entries for old data.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Linq;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Atan2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan2_Double4_Double : ValueFunctionNode<ExecutionContext, double4>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<double4>> Y;

	public SyncRef<INodeValueOutput<double>> X;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// For legacy version 0 the saved "X" fills the double4 input Y and the saved "Y" fills the
		// double input X. Otherwise members load by name.
		if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Double4_Double")) == 0)
		{
			// Leaving X and Y out of the generic load stops unswapped entries from landing in
			// them.
			base.Load(node, control, (string m) => m != "X" && m != "Y");
			if (node.ContainsKey("X"))
			{
				// The remap handler hears of each rename before the load. An absent key leaves
				// that input untouched.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node is created per wrapper until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double();
		TypedNodeInstance = instance;
		// Yields null if N cannot hold the created node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double4_Double));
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
		// The base class had no input for this index. It is now local, so 0 maps to Y and 1 maps
		// to X.
		switch (index)
		{
		case 0:
			return Y;
		case 1:
			return X;
		default:
			// Past both local inputs, two are subtracted and null is returned. For example, 4
			// leaves 2.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Atan2";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Y = new SyncRef<INodeValueOutput<double4>>();
		X = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The index layout has the inherited members at 0–2, Y at 3 and X at 4. Every other value
		// throws.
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

	public static Atan2_Double4_Double __New()
	{
		return new Atan2_Double4_Double();
	}
}
