/*
 * Connects a ProtoFlux cubic interpolation node that outputs colorX to component data, combining a
 * list of tangent points with a float blend input. Load reads a DataTreeDictionary, adding one
 * list element per stored operand and wiring it to a packing component on a new sibling slot
 * whenever that operand holds a point or a tangent. Lerp is exposed as a single input and Operands
 * as an input list, each counted and indexed separately after the base class's entries. The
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
    public class MultiCubicLerp_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>, IProtoFluxLegacyLoader
    {
        public SyncRefList<INodeValueOutput<TangentPointColorX>> Operands;
        public SyncRef<INodeValueOutput<float>> Lerp;
        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Registers the stored "ID" as this component's reference, so loaded references to
            // that ID target this node.
            control.AssociateReference(ReferenceID, node["ID"], evenOnOverride: false);
            if (node.ContainsKey("Lerp"))
            {
                Lerp.Load(node["Lerp"], control);
            }
            // An absent "Operands" dictionary skips list loading and leaves Operands as it is.
            DataTreeDictionary arrayDict = node.TryGetDictionary("Operands");
            if (arrayDict != null)
            {
                // Maps the list's own stored ID too, separately from the node's.
                control.AssociateReference(Operands.ReferenceID, arrayDict["ID"], evenOnOverride: false);
                var operands = arrayDict.TryGetList("Data");
                foreach (DataTreeDictionary operand in operands)
                {
                    // Added before the key checks, so an operand with neither "Point" nor
                    // "Tangent" still occupies a position and stays unconnected. Example: stored
                    // operands A, empty, B give three elements with the second one unwired.
                    var target = Operands.Add();
                    var hasPoint = operand.ContainsKey("Point");
                    var hasTangent = operand.ContainsKey("Tangent");
                    if (hasPoint || hasTangent)
                    {
                        // The pack slot is added under this slot's parent, so the node's slot
                        // needs a parent when Load runs.
                        var pack = Slot.Parent.AddSlot("INJECTED PackTangentPoint").AttachComponent<PackTangentPointColorX>();
                        // Queued until loading completes, so the copied transform is this slot's
                        // transform after Load rather than during it.
                        control.OnLoaded(this, () => pack.Slot.CopyTransform(Slot));
                        
                        target.Target = pack;
                        // Point and Tangent load independently, so a pack may have only one of the
                        // two set from data.
                        if (hasPoint)
                            pack.Value.Load(operand["Point"], control);
                        if (hasTangent)
                            pack.Tangent.Load(operand["Tangent"], control);
                    }
                }
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_ColorX);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_ColorX TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Only one runtime node is allowed; call ClearInstance before instantiating again.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_ColorX();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Adopts a matching runtime node in place of any current one; a different type throws
            // ArgumentException.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_ColorX typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_ColorX)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // One single input (Lerp) and one input list (Operands), each added to its own base count.
        public override int NodeInputCount => (base.NodeInputCount + 1);
        public override int NodeInputListCount => (base.NodeInputListCount + 1);
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
            {
                return result;
            }
            if (index == 0)
            {
                return Lerp;
            }
            // Subtracts this class's one input so any further search continues with the remaining
            // index.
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
            // Operands is index 0 in the list sequence, which is separate from the single-input
            // sequence where Lerp is index 0.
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
            Operands = new SyncRefList<INodeValueOutput<TangentPointColorX>>();
            Lerp = new SyncRef<INodeValueOutput<float>>();
        }
        public override ISyncMember GetSyncMember(int index)
        {
            // Operands at 3 and Lerp at 4 follow the three base members, which is not the order of
            // the input lookups; other indexes throw.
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
        // Static factory returning a fresh component with nothing loaded.
        public static MultiCubicLerp_ColorX __New()
        {
            return new MultiCubicLerp_ColorX();
        }

    }
}
