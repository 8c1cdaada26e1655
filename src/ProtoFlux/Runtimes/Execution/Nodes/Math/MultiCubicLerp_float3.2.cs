/*
 * Wraps the runtime MultiCubicLerp node for double3 and double4 values as components with a
 * variable-length Operands list of tangent-point outputs and one float Lerp input. Lerp is
 * reported through the single-input chain and Operands through the separate input-list chain; each
 * answers index 0 after the base's indexes and subtracts one otherwise. Load reads a legacy save
 * that stored each operand as a Point and Tangent pair. It adds one list entry per stored item
 * and, where that item has data, creates a pack component on a new slot beside this node, points
 * the entry at it and loads the values into the pack. The two classes differ only in vector type.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.MultiCubicLerp")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiCubicLerp_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	// Ordered references to the tangent points being interpolated. This is a list input rather
	// than a fixed one, so it is counted by NodeInputListCount; it is sync member 3.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> Operands;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Maps the saved ID to this component's ReferenceID first, so stored references to the old
		// ID resolve here.
		control.AssociateReference(base.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			((global::FrooxEngine.SyncElement)Lerp).Load(node["Lerp"], control);
		}
		global::Elements.Core.DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		// When no "Operands" dictionary comes back, the list is left untouched and only Lerp may
		// have been loaded.
		if (dataTreeDictionary != null)
		{
			// The list carries its own saved ID, which is mapped to the list's ReferenceID so
			// references to the list itself also resolve.
			control.AssociateReference(Operands.ReferenceID, dataTreeDictionary["ID"], false);
			foreach (global::Elements.Core.DataTreeDictionary item in dataTreeDictionary.TryGetList("Data"))
			{
				// An entry is added for every stored item, even one with neither key, so positions
				// follow the saved order. Items [Point+Tangent, empty, Point] give three entries,
				// the middle one without a target, and two packs, the last with only its Value
				// loaded.
				global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> syncRef = ((global::FrooxEngine.SyncElementList<global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>>)Operands).Add();
				bool pointFlag = item.ContainsKey("Point");
				bool tangentFlag = item.ContainsKey("Tangent");
				if (pointFlag || tangentFlag)
				{
					PackTangentPointDouble3 pack;
					// Each item with data gets its own slot under this node's parent, so one save
					// can add many sibling slots.
					pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointDouble3>(true, null);
					// The pack variable is declared inside the loop, so each deferred delegate
					// captures its own pack and copies this node's transform onto it after
					// loading.
					control.OnLoaded(this, delegate
					{
						((global::FrooxEngine.Component)pack).Slot.CopyTransform(((global::FrooxEngine.Component)this).Slot);
					}, 0);
					// The explicit cast throws InvalidCastException if the pack is not that output
					// type, and it runs before any value is loaded into the pack.
					syncRef.Target = (global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>)pack;
					if (pointFlag)
					{
						((global::FrooxEngine.SyncElement)pack.Value).Load(item["Point"], control);
					}
					if (tangentFlag)
					{
						((global::FrooxEngine.SyncElement)pack.Tangent).Load(item["Tangent"], control);
					}
				}
			}
		}
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3 multiCubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3();
		TypedNodeInstance = multiCubicLerp_Double;
		return multiCubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Lerp is the only single input; Operands is counted separately as an input list.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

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
			return Lerp;
		}
		index -= 1;
		return null;
	}

	// Uses the same chained indexing as GetInputInternal, but over lists: index 0 after the base's
	// lists is Operands, and any other index leaves reduced by one.
	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		switch (index)
		{
		case 0:
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Cubic Lerp";

	public MultiCubicLerp_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Sync order differs from input order: Operands is member 3 and Lerp member 4, although
		// Lerp is input 0 and Operands is list 0.
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	// Static factory for a fresh component; the runtime node is created only by Instantiate.
	public static MultiCubicLerp_Double3 __New()
	{
		return new MultiCubicLerp_Double3();
	}
}

/// <summary>
/// Same as MultiCubicLerp_Double3, carrying double4 values and building PackTangentPointDouble4
/// packs.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.MultiCubicLerp")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiCubicLerp_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> Operands;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;

	public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		control.AssociateReference(base.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			((global::FrooxEngine.SyncElement)Lerp).Load(node["Lerp"], control);
		}
		global::Elements.Core.DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			control.AssociateReference(Operands.ReferenceID, dataTreeDictionary["ID"], false);
			foreach (global::Elements.Core.DataTreeDictionary item in dataTreeDictionary.TryGetList("Data"))
			{
				// As in the double3 class, an entry is added for every stored item, so an item
				// without data leaves an entry with no target.
				global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> syncRef = ((global::FrooxEngine.SyncElementList<global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>>)Operands).Add();
				bool pointFlag = item.ContainsKey("Point");
				bool tangentFlag = item.ContainsKey("Tangent");
				if (pointFlag || tangentFlag)
				{
					PackTangentPointDouble4 pack;
					// Each item with data gets its own pack slot beside this node, and its
					// transform is copied after loading as above.
					pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointDouble4>(true, null);
					control.OnLoaded(this, delegate
					{
						((global::FrooxEngine.Component)pack).Slot.CopyTransform(((global::FrooxEngine.Component)this).Slot);
					}, 0);
					syncRef.Target = (global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>)pack;
					if (pointFlag)
					{
						((global::FrooxEngine.SyncElement)pack.Value).Load(item["Point"], control);
					}
					if (tangentFlag)
					{
						((global::FrooxEngine.SyncElement)pack.Tangent).Load(item["Tangent"], control);
					}
				}
			}
		}
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4 multiCubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4();
		TypedNodeInstance = multiCubicLerp_Double;
		return multiCubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double4)?.ToString());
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
		switch (index)
		{
		case 0:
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
		switch (index)
		{
		case 0:
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Cubic Lerp";

	public MultiCubicLerp_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
		Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Same order as the double3 class: base members 0 to 2, then Operands and Lerp; any other
		// index throws.
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	public static MultiCubicLerp_Double4 __New()
	{
		return new MultiCubicLerp_Double4();
	}
}
