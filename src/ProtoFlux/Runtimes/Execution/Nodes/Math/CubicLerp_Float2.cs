/*
 * Wraps a ProtoFlux cubic interpolation node that yields a float2 as a synced component. From, To
 * and Lerp are references to other nodes' outputs. The runtime node is either created once by
 * Instantiate or attached through AssociateInstanceInternal, and ClearInstance drops it. Load
 * reads a data tree in which each endpoint's point and tangent are stored as separate keys. For
 * each endpoint it builds a PackTangentPointFloat2 on a new slot and wires that pack to the input.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

#pragma warning disable CS0612

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.CubicLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CubicLerp_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>, IProtoFluxLegacyLoader
{
	// Input linked to a TangentPointFloat2 output. Load points it at an injected pack when the
	// data holds From or FromTangent.
	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>> From;

	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Registers the saved "ID" against this component's ReferenceID. The key is read without a
		// check.
		control.AssociateReference(this.ReferenceID, node["ID"], false);
		if (node.ContainsKey("Lerp"))
		{
			this.Lerp.Load(node["Lerp"], control);
		}
		bool hasFrom = node.ContainsKey("From");
		bool hasFromTangent = node.ContainsKey("FromTangent");
		// A pack is made if either key exists. For example, data with only FromTangent still gets
		// a pack, and its Value is left as created.
		if (hasFrom || hasFromTangent)
		{
			// The new slot is added under this slot's parent, so the pack sits beside this node
			// rather than under it.
			PackTangentPointFloat2 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat2>(true, null);
			// The transform copy is queued with OnLoaded, so it runs after loading rather than at
			// this point.
			control.OnLoaded(this, delegate()
			{
				pack.Slot.CopyTransform(this.Slot);
			}, 0);
			this.From.Target = pack;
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
		// To gets its own separate pack, so one Load can add up to two slots.
		if (hasTo || hasToTangent)
		{
			PackTangentPointFloat2 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat2>(true, null);
			control.OnLoaded(this, delegate()
			{
				pack.Slot.CopyTransform(this.Slot);
			}, 0);
			this.To.Target = pack;
			if (hasTo)
			{
				pack.Value.Load(node["To"], control);
			}
			if (hasToTangent)
			{
				pack.Tangent.Load(node["ToTangent"], control);
			}
		}
	}

	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws, so the wrapper holds at most one runtime
		// node.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The result is cast with as. If N does not match, the caller gets null, but
		// TypedNodeInstance is still set.
		return (this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2 cubicLerp_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2;
		// On a node of another type this throws, and TypedNodeInstance keeps its old value.
		if (cubicLerp_Float != null)
		{
			this.TypedNodeInstance = cubicLerp_Float;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float2)?.ToString());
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
			return base.NodeInputCount + 3;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Index is passed by ref so each level can subtract the inputs it owns. The default branch
		// below does that here, so a local index of 4 leaves as 1.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		ISyncRef result;
		if (inputInternal != null)
		{
			result = inputInternal;
		}
		else
		{
			switch (index)
			{
				case 0:
					result = this.From;
					break;
				case 1:
					result = this.To;
					break;
				case 2:
					result = this.Lerp;
					break;
				default:
					index -= 3;
					result = null;
					break;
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
		this.From = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>>();
		this.To = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat2>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 are the base members and 3 to 5 are this node's fields in order. Any other
	// index throws.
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
				return this.From;
			case 4:
				return this.To;
			case 5:
				return this.Lerp;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static CubicLerp_Float2 __New()
	{
		return new CubicLerp_Float2();
	}
}
#pragma warning restore CS0612
