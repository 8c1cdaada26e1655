/*
 * Wraps the runtime CubicLerp_Double4 node as a component with three inputs: From and To, each a
 * tangent-point output, and a float Lerp. The component also loads saves in a legacy layout that
 * stored each end as separate point and tangent values. Load rebuilds such a save by adding a
 * PackTangentPointDouble4 on a new slot beside this one, pointing From or To at it and loading the
 * stored values into the pack. Instance handling, input indexing and sync-member order follow the
 * same single-instance, chained-index pattern as the other node wrappers.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.CubicLerp")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CubicLerp_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> From;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> To;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Maps the saved ID to this component's ReferenceID before anything else, so stored
		// references to the old ID can resolve to this component.
		control.AssociateReference(base.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			((global::FrooxEngine.SyncElement)Lerp).Load(node["Lerp"], control);
		}
		// For example, data holding "From" but no "FromTangent" still gets a pack, with only its
		// Value loaded and its Tangent left as created. Data holding neither key leaves From with
		// no target.
		bool pointFlag = node.ContainsKey("From");
		bool tangentFlag = node.ContainsKey("FromTangent");
		if (pointFlag || tangentFlag)
		{
			PackTangentPointDouble4 pack;
			// The new slot is a child of this node's parent, so the pack sits beside this node;
			// each end that has data gets its own pack.
			pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointDouble4>(true, null);
			// Deferred through OnLoaded so the transform is copied once loading has finished
			// rather than now, while the rest of the data is still being read.
			control.OnLoaded(this, delegate
			{
				((global::FrooxEngine.Component)pack).Slot.CopyTransform(((global::FrooxEngine.Component)this).Slot);
			}, 0);
			From.Target = (global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>)pack;
			if (pointFlag)
			{
				((global::FrooxEngine.SyncElement)pack.Value).Load(node["From"], control);
			}
			if (tangentFlag)
			{
				((global::FrooxEngine.SyncElement)pack.Tangent).Load(node["FromTangent"], control);
			}
		}
		// The same flags are reused for the To side, now read from the "To" and "ToTangent" keys.
		pointFlag = node.ContainsKey("To");
		tangentFlag = node.ContainsKey("ToTangent");
		if (pointFlag || tangentFlag)
		{
			PackTangentPointDouble4 pack2;
			pack2 = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointDouble4>(true, null);
			control.OnLoaded(this, delegate
			{
				((global::FrooxEngine.Component)pack2).Slot.CopyTransform(((global::FrooxEngine.Component)this).Slot);
			}, 0);
			To.Target = (global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>)pack2;
			if (pointFlag)
			{
				((global::FrooxEngine.SyncElement)pack2.Value).Load(node["To"], control);
			}
			if (tangentFlag)
			{
				((global::FrooxEngine.SyncElement)pack2.Tangent).Load(node["ToTangent"], control);
			}
		}
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4 cubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4();
		TypedNodeInstance = cubicLerp_Double;
		return cubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match GetInputInternal, which answers three indexes beyond the base's.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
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
		}
		// From, To and Lerp answered indexes 0, 1 and 2 after the base's. Any other index leaves
		// reduced by 3, so 4 becomes 1.
		index -= 3;
		return null;
	}

	public override string NodeName => "Cubic Lerp";

	public CubicLerp_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
		To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Base members fill indexes 0 to 2, then From, To and Lerp fill 3 to 5 in the same order
		// as the inputs; any other index throws.
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	public static CubicLerp_Double4 __New()
	{
		return new CubicLerp_Double4();
	}
}
