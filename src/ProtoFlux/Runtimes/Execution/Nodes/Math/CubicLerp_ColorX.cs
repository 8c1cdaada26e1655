/*
 * Connects a ProtoFlux cubic interpolation node that outputs colorX to component data, exposing
 * two tangent-point inputs and a float blend input as synced references. Load rebuilds the wiring
 * from a DataTreeDictionary: for each endpoint whose point or tangent is stored, it builds a
 * packing component on a new sibling slot and connects that endpoint to it. Instantiate or
 * AssociateInstanceInternal binds the runtime node, and ClearInstance must run before Instantiate
 * can succeed again. Input and sync-member lookups answer the base class's entries first, then
 * this class's in the order From, To, Lerp.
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
    public class CubicLerp_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>, IProtoFluxLegacyLoader
    {
        public SyncRef<INodeValueOutput<TangentPointColorX>> From;
        public SyncRef<INodeValueOutput<TangentPointColorX>> To;
        public SyncRef<INodeValueOutput<float>> Lerp;
        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Maps the stored "ID" to this component's reference, so other loaded data that points
            // at that ID resolves to this node.
            control.AssociateReference(ReferenceID, node["ID"], evenOnOverride: false);
            // A missing "Lerp" key leaves the reference as it was, which on a fresh component
            // means unconnected.
            if (node.ContainsKey("Lerp"))
            {
                Lerp.Load(node["Lerp"], control);
            }
            // An endpoint gets a pack when either its point or its tangent is stored, and stays
            // unconnected when both keys are absent. For example, data holding only "From" and
            // "ToTangent" yields two packs: the From pack with just Value loaded and the To pack
            // with just Tangent loaded.
            bool hasFromPoint = node.ContainsKey("From");
            bool hasFromTangent = node.ContainsKey("FromTangent");
            if (hasFromPoint || hasFromTangent)
            {
                // The pack goes on a new slot under this slot's parent, so this slot must have a
                // parent when Load runs.
                var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointColorX>();
                // The transform copy is queued through OnLoaded instead of run now, so it happens
                // once loading has finished for this component.
                control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
                From.Target = pack;
                if (hasFromPoint)
                    pack.Value.Load(node["From"], control);
                if (hasFromTangent)
                    pack.Tangent.Load(node["FromTangent"], control);
            }
            bool hasToPoint = node.ContainsKey("To");
            bool hasToTangent = node.ContainsKey("ToTangent");
            if (hasToPoint || hasToTangent)
            {
                // To gets its own pack and slot and shares neither with From.
                var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointColorX>();
                control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
                To.Target = pack;
                if (hasToPoint)
                    pack.Value.Load(node["To"], control);
                if (hasToTangent)
                    pack.Tangent.Load(node["ToTangent"], control);
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_ColorX);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_ColorX TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // One runtime node per component: a second call throws until ClearInstance resets the
            // property.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_ColorX();
            TypedNodeInstance = node;
            // The as cast yields null when N cannot hold this node type, even though the new node
            // has already been stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Adopts an existing runtime node and replaces any current one, without the
            // already-instantiated check that Instantiate makes.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_ColorX typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_ColorX)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Adds three inputs to the base count, and this must agree with the three local cases in
        // GetInputInternal.
        public override int NodeInputCount => (base.NodeInputCount + 3);
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // When the base returns null, index is read as local to this class, just as the
            // default case below subtracts this class's three inputs before returning null.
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
                    // Example: a local index of 5 becomes 2 and null is returned, leaving the
                    // remainder for any caller that keeps searching.
                    index -= 3;
                    break;
            }
            return null;
        }
        public override string NodeName => "Cubic Lerp";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            From = new SyncRef<INodeValueOutput<TangentPointColorX>>();
            To = new SyncRef<INodeValueOutput<TangentPointColorX>>();
            Lerp = new SyncRef<INodeValueOutput<float>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            // Indexes 0 to 2 are base members and 3 to 5 this class's fields; any other index
            // throws instead of returning null.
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
        // Static factory that returns a fresh component with nothing loaded or instantiated.
        public static CubicLerp_ColorX __New()
        {
            return new CubicLerp_ColorX();
        }

    }
}
