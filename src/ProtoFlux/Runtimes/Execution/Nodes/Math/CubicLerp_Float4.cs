/*
 * Exposes a cubic interpolation node over float4 values as a component, with From and To
 * tangent-point inputs and a float Lerp input. When a save stores an endpoint's point and tangent
 * directly on this node, Load turns each such pair into a packing component on its own slot next
 * to this node and connects the endpoint to it. The wrapper keeps a single runtime node in
 * TypedNodeInstance, created by Instantiate or adopted by AssociateInstanceInternal and released
 * by ClearInstance. Inputs and synced members are looked up by fixed indices.
 */
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.CubicLerp")]
[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
public class CubicLerp_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>> From;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>> To;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Links the saved ID to this node so references stored elsewhere in the save land here.
		control.AssociateReference(ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			Lerp.Load(node["Lerp"], control);
		}
		bool hasFrom = node.ContainsKey("From");
		bool hasFromTangent = node.ContainsKey("FromTangent");
		// Either key alone is enough to inject a pack; if both are absent, no slot is added.
		if (hasFrom || hasFromTangent)
		{
			// The slot is added under the parent of this node's slot, so it becomes a sibling of
			// this node.
			PackTangentPointFloat4 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointFloat4>();
			// Deferred to the load control's OnLoaded for this node, where the pack's slot copies
			// this node's slot transform.
			control.OnLoaded(this, delegate
			{
				pack.Slot.CopyTransform(base.Slot);
			});
			// Connected before its parts are loaded, so a tangent saved without a value, or the
			// reverse, still reaches the runtime node through the pack.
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
			PackTangentPointFloat4 pack2 = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointFloat4>();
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

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards the single-instance rule: a second Instantiate before ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float4()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other runtime type throws ArgumentException rather than being stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first in the shared index space; the base lowers index by what it owns
		// before this switch runs.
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
				// No match: subtracts this class's three inputs and returns null, so a remainder
				// of 3 becomes 0 for whatever is asked next.
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>>();
		To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat4>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Three base members come first, then From, To and Lerp at 3, 4 and 5; others throw.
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

	public static CubicLerp_Float4 __New()
	{
		return new CubicLerp_Float4();
	}
}
