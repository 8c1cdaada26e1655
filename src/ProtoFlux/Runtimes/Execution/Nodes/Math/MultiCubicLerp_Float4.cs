/*
 * Exposes a multi-point cubic interpolation node over float4 as a component: a list of
 * tangent-point operands plus a float Lerp input. Load converts saves whose operand entries keep
 * "Point" and "Tangent" on this node into packing components on sibling slots, one per non-empty
 * entry, each wired to its list element. TypedNodeInstance holds the single runtime node, and the
 * input, input-list and synced-member lookups use fixed index orders.
 */
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.MultiCubicLerp")]
[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
public class MultiCubicLerp_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>> Operands;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Associates the saved ID with this node's reference ID for later reference resolution.
		control.AssociateReference(ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			Lerp.Load(node["Lerp"], control);
		}
		DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			// Maps the saved list ID onto Operands, so references that point at the list itself
			// still resolve.
			control.AssociateReference(Operands.ReferenceID, dataTreeDictionary["ID"]);
			foreach (DataTreeDictionary item in dataTreeDictionary.TryGetList("Data"))
			{
				// Appended unconditionally, so list positions match the saved entries even where
				// an entry holds neither key.
				SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>> elem = Operands.Add();
				bool hasPoint = item.ContainsKey("Point");
				bool hasTangent = item.ContainsKey("Tangent");
				// An entry with no point and no tangent leaves its element unconnected, and no
				// slot is created for it.
				if (!hasPoint && !hasTangent)
				{
					continue;
				}
				PackTangentPointFloat4 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointFloat4>();
				// Runs in the OnLoaded callback for this node, placing the pack's slot at this
				// node's slot transform.
				control.OnLoaded(this, delegate
				{
					pack.Slot.CopyTransform(base.Slot);
				});
				// The element is wired before values load, so an entry with only one of the two
				// keys is still connected.
				elem.Target = pack;
				if (hasPoint)
				{
					pack.Value.Load(item["Point"], control);
				}
				if (hasTangent)
				{
					pack.Tangent.Load(item["Tangent"], control);
				}
			}
		}
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node already exists; ClearInstance must run before another
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float4()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index is relative to what the base left over; 0 means Lerp.
		if (index == 0)
		{
			return Lerp;
		}
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Operands is the only list here, so a leftover 0 selects it and a leftover 2 comes out as
		// 1 with null.
		if (index == 0)
		{
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Base members fill 0–2, then Operands and Lerp; out-of-range indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static MultiCubicLerp_Float4 __New()
	{
		return new MultiCubicLerp_Float4();
	}
}
