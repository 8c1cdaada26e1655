/*
 * Connects a ProtoFlux cubic interpolation node that outputs color to component data, taking a
 * variable-length list of tangent points and a float blend input. Load rebuilds that list from a
 * DataTreeDictionary: it adds one list element per stored operand and, when that operand has a
 * point or tangent, wires the element to a packing component on a new sibling slot. Lerp is
 * reported as a single input and Operands as an input list, each with its own index sequence. The
 * runtime node is bound once through Instantiate or AssociateInstanceInternal and released by
 * ClearInstance.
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
    [GroupingAttribute("Core.Math.MultiCubicLerp")]
    [FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
    public class MultiCubicLerp_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>, IProtoFluxLegacyLoader
    {
        public SyncRefList<INodeValueOutput<TangentPointColor>> Operands;
        public SyncRef<INodeValueOutput<float>> Lerp;
        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Ties the stored "ID" to this component's reference so loaded references to it
            // resolve here.
            control.AssociateReference(ReferenceID, node["ID"], evenOnOverride: false);
            if (node.ContainsKey("Lerp"))
            {
                Lerp.Load(node["Lerp"], control);
            }
            // Without an "Operands" dictionary the list is left untouched.
            DataTreeDictionary arrayDict = node.TryGetDictionary("Operands");
            if (arrayDict != null)
            {
                // The list has its own reference, mapped separately from the node's so references
                // to the list itself also resolve.
                control.AssociateReference(Operands.ReferenceID, arrayDict["ID"], evenOnOverride: false);
                var operands = arrayDict.TryGetList("Data");
                foreach (DataTreeDictionary operand in operands)
                {
                    // An element is added for every stored operand, even an empty one, so list
                    // positions match the stored order. Example: three operands with the middle
                    // one empty give three elements, two packs, and a middle element left
                    // unconnected.
                    var target = Operands.Add();
                    var hasPoint = operand.ContainsKey("Point");
                    var hasTangent = operand.ContainsKey("Tangent");
                    if (hasPoint || hasTangent)
                    {
                        // Each operand gets its own pack on a new slot under this slot's parent,
                        // so a parent must exist.
                        var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointColor>();
                        // Deferred through OnLoaded, so the pack's slot copies this slot's
                        // transform after loading finishes.
                        control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
                        
                        target.Target = pack;
                        if (hasPoint)
                            pack.Value.Load(operand["Point"], control);
                        // A missing point or tangent leaves that pack field as it was created.
                        if (hasTangent)
                            pack.Tangent.Load(operand["Tangent"], control);
                    }
                }
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Color);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Color TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A second call throws until ClearInstance clears the property.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Color();
            TypedNodeInstance = node;
            // Yields null when N cannot hold this node type, although the instance is still
            // stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binds an existing runtime node, replacing any current one; other node types throw.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Color typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Color)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Single inputs and input lists are counted separately: Lerp adds one to the first,
        // Operands one to the second.
        public override int NodeInputCount => (base.NodeInputCount + 1);
        public override int NodeInputListCount => (base.NodeInputListCount + 1);
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // After the base's inputs, local index 0 is Lerp; any other index is reduced by one
            // and null is returned.
            if (index == 0)
            {
                return Lerp;
            }
            index--;
            return null;
        }
        protected override ISyncList GetInputListInternal(ref int index)
        {
            ISyncList result = base.GetInputListInternal(ref index);
            if (result != null)
            {
                return result;
            }
            // Input-list indexes are separate from input indexes, so Operands is index 0 here even
            // though Lerp is index 0 among single inputs.
            if (index == 0)
            {
                return Operands;
            }
            index--;
            return null;
        }
        public override string NodeName => "Cubic Lerp";
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Operands = new SyncRefList<INodeValueOutput<TangentPointColor>>();
            Lerp = new SyncRef<INodeValueOutput<float>>();
        }
        // Sync-member order differs from input order: Operands comes before Lerp here, at indexes
        // 3 and 4 after the three base members; other indexes throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Operands;
                case 4:
                    return Lerp;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory for a fresh, unloaded component.
        public static MultiCubicLerp_Color __New()
        {
            return new MultiCubicLerp_Color();
        }

    }
}
