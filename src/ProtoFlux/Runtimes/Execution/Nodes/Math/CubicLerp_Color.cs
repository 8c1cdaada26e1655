/*
 * Wraps the runtime CubicLerp_Color node as a component whose color result comes from its
 * ValueFunctionNode base, fed by From and To tangent points and a float Lerp. Its Load reads a
 * flat layout: separate From, FromTangent, To and ToTangent entries are loaded onto injected
 * PackTangentPointColor components, and the From and To references are pointed at those. Instance
 * binding and positional input lookup work through the same ref-index pattern as the base class.
 */
using System;
using System.Buffers;
using FrooxEngine;
using ProtoFlux.Core;
using Elements.Data;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using System.Linq;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[Grouping("Core.Math.CubicLerp")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class CubicLerp_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>, IProtoFluxLegacyLoader
	{
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// Associates the saved "ID" entry with this component's ReferenceID before any field
			// is loaded.
			control.AssociateReference(this.ReferenceID, node["ID"], false);
			if (node.ContainsKey("Lerp"))
			{
				Lerp.Load(node["Lerp"], control);
			}
			// A pack node is made when either the value or the tangent is present, and the missing
			// half keeps the pack field's default. With neither key, no slot is added and From
			// stays unassigned.
			bool from = node.ContainsKey("From");
			bool fromTangent = node.ContainsKey("FromTangent");
			if (from || fromTangent)
			{
				// The pack lives on a new slot under this slot's parent, so Slot.Parent must be
				// non-null here. Its transform is copied from this node's slot only when OnLoaded
				// runs.
				var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor>(true, null);
				control.OnLoaded(this, () =>
				{
					pack.Slot.CopyTransform(Slot);
				});
				// From is linked to the pack before either of its fields loads, so the link exists
				// whichever of the two keys is present.
				From.Target = pack;
				if (from)
				{
					pack.Value.Load(node["From"], control);
				}
				if (fromTangent)
				{
					pack.Tangent.Load(node["FromTangent"], control);
				}
			}
			bool to = node.ContainsKey("To");
			bool toTangent = node.ContainsKey("ToTangent");
			// Mirrors the From branch with To and ToTangent. When both groups are present, two
			// separate injected slots are created.
			if (to || toTangent)
			{
				var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint", true).AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.PackTangentPointColor>(true, null);
				control.OnLoaded(this, () =>
				{
					pack.Slot.CopyTransform(Slot);
				});
				To.Target = pack;
				if (to)
				{
					pack.Value.Load(node["To"], control);
				}
				if (toTangent)
				{
					pack.Tangent.Load(node["ToTangent"], control);
				}
			}
		}

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Color);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Color TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Stores and returns the one runtime node. It throws if a node is already held, and 'as'
		// gives null for an incompatible N.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Color node = new();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Color typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Color));
		}

		public override void ClearInstance() => TypedNodeInstance = null;

		// Only inputs are added here. The value output comes from the base, so there is no output
		// override.
		public override int NodeInputCount => base.NodeInputCount + 3;

		// Base inputs are resolved first. The remaining positions 0, 1 and 2 map to From, To and
		// Lerp; any other index loses 3 and returns null, e.g. 3 becomes 0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((result = base.GetInputInternal(ref index)) is not null)
			{
				return result;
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
				index -= 3;
				return null;
			}
		}

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>> From;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>> To;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
		public override string NodeName => "Cubic Lerp";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>>();
			To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>>();
			Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// There are six members: the base persistent, updateOrder and enabled fields at 0 to 2,
		// then From, To and Lerp. Index 6 or more throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return From;
			case 4: return To;
			case 5: return Lerp;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static CubicLerp_Color __New() => new CubicLerp_Color();
	}
}
