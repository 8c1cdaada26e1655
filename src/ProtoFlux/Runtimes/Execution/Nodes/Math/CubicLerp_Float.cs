/*
 * Connects a ProtoFlux cubic interpolation node that outputs a float to component data, with two
 * tangent-point inputs and a float blend input. Load reads a DataTreeDictionary and, for each
 * endpoint that has a stored point or tangent, attaches a packing component on a new sibling slot
 * and wires the endpoint to it. The runtime node is bound once, through Instantiate or
 * AssociateInstanceInternal, and is released by ClearInstance. Lookups by index give the base
 * class precedence before From, To and Lerp.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine;
using Elements.Core;
using Elements.Data;

#pragma warning disable CS0109
#pragma warning disable CS1591
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	[GroupingAttribute("Core.Math.CubicLerp")]
	public class CubicLerp_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>, IProtoFluxLegacyLoader
	{
		public SyncRef<INodeValueOutput<TangentPointFloat>> From;
		public SyncRef<INodeValueOutput<TangentPointFloat>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// Registers the stored "ID" against this component's reference, so loaded references
			// to that ID land on this node.
			control.AssociateReference(ReferenceID, node["ID"], evenOnOverride: false);
			if (node.ContainsKey("Lerp"))
			{
				Lerp.Load(node["Lerp"], control);
			}
			// Either key alone is enough to create the pack. A stored tangent with no point gives
			// a pack whose Value was never loaded.
			bool hasFromPoint = node.ContainsKey("From");
			bool hasFromTangent = node.ContainsKey("FromTangent");
			if (hasFromPoint || hasFromTangent)
			{
				// Requires Slot.Parent to exist, since the new pack slot is added as a sibling of
				// this one.
				var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointFloat>();
				// Queued until loading completes, so the pack's slot copies this slot's transform
				// afterwards rather than during Load.
				control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
				From.Target = pack;
				if (hasFromPoint)
					pack.Value.Load(node["From"], control);
				if (hasFromTangent)
					pack.Tangent.Load(node["FromTangent"], control);
			}
			bool hasToPoint = node.ContainsKey("To");
			bool hasToTangent = node.ContainsKey("ToTangent");
			// Handled independently of From, so To may get a pack while From stays unconnected, or
			// the reverse.
			if (hasToPoint || hasToTangent)
			{
				var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointFloat>();
				control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
				To.Target = pack;
				if (hasToPoint)
					pack.Value.Load(node["To"], control);
				if (hasToTangent)
					pack.Tangent.Load(node["ToTangent"], control);
			}
		}
		
		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Throws on a second call; ClearInstance must run first.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float();
				TypedNodeInstance = node;
			return node as N;
		}

    	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Any other node type is rejected with an ArgumentException, leaving the current
			// instance unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Float)?.ToString());
		}
		
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Must stay equal to the base count plus the three cases below.
		public override int NodeInputCount => (base.NodeInputCount + 3);
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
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
					// Takes this class's three inputs off the index before returning null, so any
					// further search continues from the right position.
					index -= 3;
					break;
			}
			return null;
		}
		public override string NodeName => "Cubic Lerp";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<TangentPointFloat>>();
			To = new SyncRef<INodeValueOutput<TangentPointFloat>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// Fixed order: three base members, then From, To and Lerp; an index outside 0 to 5
			// throws.
			switch (index)
			{
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return From;
				case 4:
					return To;
				case 5:
					return Lerp;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory for a fresh, unloaded component.
		public static CubicLerp_Float __New()
		{
			return new CubicLerp_Float();
		}

	}
}
