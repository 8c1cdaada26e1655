/*
 * Wraps a cubic interpolation node over doubles as an engine component, with two tangent-point
 * inputs (From, To) and a float Lerp input held as synced references. Load reads a saved layout in
 * which endpoint values and tangents sit directly on this node. For each endpoint it builds a
 * packing component on a sibling slot, loads the stored parts into it and points the endpoint
 * reference at it. TypedNodeInstance holds the one runtime node, and GetInputInternal and
 * GetSyncMember fix the index order of inputs and synced members.
 */
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.CubicLerp")]
[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
public class CubicLerp_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>> From;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>> To;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Maps the saved "ID" to this node's reference ID, so saved references that target this
		// node resolve to it.
		control.AssociateReference(ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			Lerp.Load(node["Lerp"], control);
		}
		bool hasFrom = node.ContainsKey("From");
		bool hasFromTangent = node.ContainsKey("FromTangent");
		// A pack is created only when at least one of the two keys exists; with neither, From
		// stays unconnected.
		if (hasFrom || hasFromTangent)
		{
			// The pack goes on a new slot under this node's parent slot, beside this node rather
			// than inside it.
			PackTangentPointDouble pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointDouble>();
			// The OnLoaded callback for this node gives the pack's slot the same transform as this
			// node's slot.
			control.OnLoaded(this, delegate
			{
				pack.Slot.CopyTransform(base.Slot);
			});
			// From is wired before either part is loaded, so a save holding only a value or only a
			// tangent still connects From; the missing input is left as the pack's own.
			From.Target = pack;
			if (hasFrom)
			{
				pack.Value.Load(node["From"], control);
			}
			if (hasFromTangent)
			{
				pack.Tangent.Load(node["FromTangent"], control);
			}
		}
		bool hasTo = node.ContainsKey("To");
		bool hasToTangent = node.ContainsKey("ToTangent");
		if (hasTo || hasToTangent)
		{
			PackTangentPointDouble pack2 = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointDouble>();
			control.OnLoaded(this, delegate
			{
				pack2.Slot.CopyTransform(base.Slot);
			});
			To.Target = pack2;
			if (hasTo)
			{
				pack2.Value.Load(node["To"], control);
			}
			if (hasToTangent)
			{
				pack2.Tangent.Load(node["ToTangent"], control);
			}
		}
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// At most one runtime node per wrapper: calling again without ClearInstance throws
		// InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing runtime node only if it is this runtime type; any other node throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first and lowers index past them; only the
		// remainder is matched here.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Lerp;
			default:
				// Out of range: takes this class's three inputs off index and returns null so the
				// caller can keep searching; a remainder of 4 leaves as 1.
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>>();
		To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0–2 are the base members and 3–5 are From, To and Lerp; any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static CubicLerp_Double __New()
	{
		return new CubicLerp_Double();
	}
}
