/*
 * Exposes the runtime SampleBooleanSpatialVariable node as a synchronized component that computes
 * a bool from four wired inputs: Point, Name, Mode and BaseValue. Each input is a SyncRef pointing
 * at another node's output rather than holding a value, and the component appends these references
 * after whatever inputs ValueFunctionNode declares. TypedNodeInstance holds the bound runtime
 * node, which Instantiate creates, AssociateInstanceInternal adopts and ClearInstance releases.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable
    [GroupingAttribute("Engine.SpatialVariables.SampleBoolean")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial" })]
    public class SampleBooleanSpatialVariable : ValueFunctionNode<FrooxEngineContext, bool>
    {
        // Reference to the float3 output wired into Point; the SyncRef itself is created in
        // InitializeSyncMembers.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Point;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Name;
        // Mode is wired from a BooleanSpatialVariableMode output, and BaseValue below from a bool
        // output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<BooleanSpatialVariableMode>> Mode;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> BaseValue;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Throws if a node is already bound; ClearInstance resets the slot.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable val = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable();
            TypedNodeInstance = val;
            return val as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable;
            // A null or wrong-typed node throws ArgumentException and leaves TypedNodeInstance
            // unchanged.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Four inputs beyond the base; this count must match the four cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 4;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            // Example: if the base owned 2 inputs, overall index 5 arrives here as 3 and returns
            // BaseValue, while index 6 arrives as 4, drops to 0 and returns null to mark it out of
            // range.
            global::FrooxEngine.ISyncRef val = base.GetInputInternal(ref index);
            if (val != null) return val;
            switch (index) {
                case 0: return Point;
                case 1: return Name;
                case 2: return Mode;
                case 3: return BaseValue;
            }
            index -= 4;
            return null;
        }
        public override string NodeName => "Sample Boolean SpatialVar";
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
            Name = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
            Mode = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<BooleanSpatialVariableMode>>();
            BaseValue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
        }
        // Inputs take slots 3 to 6 after the three base members; reordering the cases changes
        // which member an index names.
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Point;
                case 4: return Name;
                case 5: return Mode;
                case 6: return BaseValue;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        // Hides the base factory with new so callers get this concrete component type.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleBooleanSpatialVariable();
    }
}
