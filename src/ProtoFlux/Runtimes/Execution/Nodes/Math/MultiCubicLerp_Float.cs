/*
 * Wraps a ProtoFlux multi-point cubic interpolation node that yields a float as a synced
 * component. It has a list of TangentPointFloat operand inputs and one float Lerp input. Inputs
 * are exposed in two index spaces: GetInputInternal for single references and GetInputListInternal
 * for lists. Instantiate, AssociateInstanceInternal and ClearInstance manage the single paired
 * runtime node. Load reads a saved operand list whose entries keep point and tangent as separate
 * keys. For each entry it appends a list element and, when either key exists, links that element
 * to a new PackTangentPointFloat filled from the data.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

#pragma warning disable CS0612

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.MultiCubicLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiCubicLerp_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>, IProtoFluxLegacyLoader
{
	// Each element references a TangentPointFloat output. Load adds one element per saved entry.
	public SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Maps the saved "ID" to this component's ReferenceID. The key is read without a check.
		control.AssociateReference(this.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			this.Lerp.Load(node["Lerp"], control);
		}
		// If the data has no "Operands" dictionary, the list stays as it was.
		DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			// The list has its own ReferenceID, tied to the dictionary's "ID".
			control.AssociateReference(this.Operands.ReferenceID, dataTreeDictionary["ID"], false);
			foreach (DataTreeDictionary dataTreeDictionary2 in dataTreeDictionary.TryGetList("Data"))
			{
				// An element is added before the keys are checked. So with three saved entries
				// where the second has neither key, the list gets three elements and the second
				// has no target.
				SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat>> syncRef = this.Operands.Add();
				bool hasPoint = dataTreeDictionary2.ContainsKey("Point");
				bool hasTangent = dataTreeDictionary2.ContainsKey("Tangent");
				if (hasPoint || hasTangent)
				{
					// The pack goes on a new slot under this slot's parent, one slot per entry
					// that has data.
					PackTangentPointFloat pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat>(true, null);
					// The transform copy waits for OnLoaded and runs after loading.
					control.OnLoaded(this, delegate()
					{
						pack.Slot.CopyTransform(this.Slot);
					}, 0);
					syncRef.Target = pack;
					if (hasPoint)
					{
						pack.Value.Load(dataTreeDictionary2["Point"], control);
					}
					if (hasTangent)
					{
						pack.Tangent.Load(dataTreeDictionary2["Tangent"], control);
					}
				}
			}
		}
	}

	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		// Calling again before ClearInstance throws, which limits the wrapper to one runtime node.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The as cast gives null for a mismatched N, while TypedNodeInstance stays set.
		return (this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float multiCubicLerp_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float;
		if (multiCubicLerp_Float != null)
		{
			this.TypedNodeInstance = multiCubicLerp_Float;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Lerp is the only single input, because Operands is counted by NodeInputListCount.
			return base.NodeInputCount + 1;
		}
	}

	public override int NodeInputListCount
	{
		get
		{
			return base.NodeInputListCount + 1;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		ISyncRef result;
		if (inputInternal != null)
		{
			result = inputInternal;
		}
		else
		{
			// Index 0 after the base's inputs is Lerp. Otherwise the index drops by one for the
			// next level, so 2 leaves as 1.
			if (index == 0)
			{
				result = this.Lerp;
			}
			else
			{
				index--;
				result = null;
			}
		}
		return result;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		ISyncList result;
		if (inputListInternal != null)
		{
			result = inputListInternal;
		}
		else
		{
			// Same scheme for lists: index 0 is Operands and anything higher is reduced by one.
			if (index == 0)
			{
				result = this.Operands;
			}
			else
			{
				index--;
				result = null;
			}
		}
		return result;
	}

	public override string NodeName
	{
		get
		{
			return "Cubic Lerp";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Operands = new SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Sync order puts Operands at 3 before Lerp at 4, unlike the input index spaces. Other indices
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Operands;
			case 4:
				return this.Lerp;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static MultiCubicLerp_Float __New()
	{
		return new MultiCubicLerp_Float();
	}
}
#pragma warning restore CS0612
