/*
 * Wraps a ProtoFlux cubic interpolation node that yields a float3 as a synced component, with
 * From, To and Lerp as references to other nodes' outputs. Instantiate creates the runtime node
 * once, or AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Load
 * reads a data tree that keeps point and tangent as separate keys per endpoint. It turns each such
 * pair into a PackTangentPointFloat3 on a new sibling slot that feeds the matching input.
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
public class CubicLerp_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>, IProtoFluxLegacyLoader
{
	// Linked to a TangentPointFloat3 output. Load targets it at an injected pack if From or
	// FromTangent is present.
	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat3>> From;

	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat3>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public void Load(DataTreeDictionary node, LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Ties the saved "ID" to this component's ReferenceID. That key is read unchecked.
		control.AssociateReference(this.ReferenceID, node["ID"], false);
		// Lerp is loaded only when present and otherwise stays as initialized.
		if (node.ContainsKey("Lerp"))
		{
			this.Lerp.Load(node["Lerp"], control);
		}
		bool hasFrom = node.ContainsKey("From");
		bool hasFromTangent = node.ContainsKey("FromTangent");
		// Either key is enough to create the pack. The missing half keeps the pack's initial
		// value.
		if (hasFrom || hasFromTangent)
		{
			// The slot is added to this slot's parent, which makes the pack a sibling of this
			// node.
			PackTangentPointFloat3 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat3>(true, null);
			// Copying the transform is deferred via OnLoaded, so it runs once loading is done.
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
		// A distinct pack is made for To, so up to two slots can be added per Load.
		if (hasTo || hasToTangent)
		{
			PackTangentPointFloat3 pack = base.Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<PackTangentPointFloat3>(true, null);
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
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		// Calling again before ClearInstance throws, which keeps one runtime node per wrapper.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The as cast yields null for a mismatched N, even though TypedNodeInstance has already
		// been assigned.
		return (this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3 cubicLerp_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3;
		// A wrong node type throws and leaves TypedNodeInstance as it was.
		if (cubicLerp_Float != null)
		{
			this.TypedNodeInstance = cubicLerp_Float;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float3)?.ToString());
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
		// The by-ref index lets each level subtract its own input count. For example, a local 5
		// leaves this method as 2.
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
		this.From = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat3>>();
		this.To = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointFloat3>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 belong to the base and 3 to 5 map to From, To and Lerp. Other indices throw.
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

	public static CubicLerp_Float3 __New()
	{
		return new CubicLerp_Float3();
	}
}
#pragma warning restore CS0612
