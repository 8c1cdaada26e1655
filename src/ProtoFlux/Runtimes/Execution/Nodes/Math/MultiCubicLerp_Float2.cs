/*
 * Wraps a ProtoFlux multi-point cubic interpolation node that yields a float2 as a synced
 * component. It takes a list of TangentPointFloat2 operand inputs and a single float Lerp input.
 * Single references and lists are exposed through separate index spaces, GetInputInternal and
 * GetInputListInternal. Instantiate, AssociateInstanceInternal and ClearInstance manage one paired
 * runtime node. Load rebuilds the operand list from saved entries that hold point and tangent as
 * separate keys. Each entry becomes a list element, which is wired to a new PackTangentPointFloat2
 * when either key exists.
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
public class MultiCubicLerp_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>, IProtoFluxLegacyLoader
{
	// One element per saved entry, each referencing a TangentPointFloat2 output.
	public SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Links the saved "ID" to this component's ReferenceID. The key is read unchecked.
		control.AssociateReference(this.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			// Lerp is loaded only if the key exists.
			this.Lerp.Load(node["Lerp"], control);
		}
		// Without an "Operands" dictionary, no elements are added.
		DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			// The list itself has a ReferenceID, associated with the dictionary's "ID".
			control.AssociateReference(this.Operands.ReferenceID, dataTreeDictionary["ID"], false);
			foreach (DataTreeDictionary dataTreeDictionary2 in dataTreeDictionary.TryGetList("Data"))
			{
				// The element is appended whatever keys the entry has. An entry with neither Point
				// nor Tangent leaves an element with no target, which keeps positions matching the
				// saved order.
				SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>> syncRef = this.Operands.Add();
				bool hasPoint = dataTreeDictionary2.ContainsKey("Point");
				bool hasTangent = dataTreeDictionary2.ContainsKey("Tangent");
				if (hasPoint || hasTangent)
				{
					// One new slot per entry with data, placed under this slot's parent.
					PackTangentPointFloat2 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat2>(true, null);
					// OnLoaded defers the transform copy until loading completes.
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
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			// A repeat call before ClearInstance throws, so only one runtime node is held.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// If N does not match, as returns null, yet TypedNodeInstance is already assigned.
		return (this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2 multiCubicLerp_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2;
		// A node of another type throws and leaves TypedNodeInstance unchanged.
		if (multiCubicLerp_Float != null)
		{
			this.TypedNodeInstance = multiCubicLerp_Float;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Float2)?.ToString());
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
			// Only Lerp counts here, because Operands is reported through NodeInputListCount.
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
			// Local index 0 is Lerp. Higher values drop by one for the next level, so 3 leaves as
			// 2.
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
			// Local list index 0 is Operands. Anything higher is reduced by one.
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
		this.Operands = new SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Operands is sync member 3 and Lerp is 4, an order that differs from the input indices. Other
	// indices throw.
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

	public static MultiCubicLerp_Float2 __New()
	{
		return new MultiCubicLerp_Float2();
	}
}
#pragma warning restore CS0612
