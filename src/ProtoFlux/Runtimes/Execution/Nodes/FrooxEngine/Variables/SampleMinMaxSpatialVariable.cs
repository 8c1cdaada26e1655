/*
 * Exposes the generic runtime SampleMinMaxSpatialVariable<T> node as a synchronized component that
 * derives from VoidNode rather than a function node and publishes results through three outputs:
 * Min and Max of type T and a bool FoundAny. It takes two wired inputs, Point and Name. Inputs and
 * outputs are resolved by index with the base's members first, and GetSyncMember lists persistent,
 * updateOrder and EnabledField, then the inputs and outputs in declaration order.
 * TypedNodeInstance holds the single bound runtime node.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable`1
    [GenericTypes((GenericTypesAttribute.Group)3)] [GroupingAttribute("Engine.SpatialVariables.SampleMinMax")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial" })]
    public class SampleMinMaxSpatialVariable<T> : VoidNode<FrooxEngineContext> where T : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Point;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Name;
        // Min and Max share type T, which must be unmanaged; FoundAny is a separate bool output.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> Min;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> Max;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<bool> FoundAny;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>);
        // Forwards to the runtime node's static IsValidGenericType for the same T, hiding the
        // inherited property with new.
        public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Rejects a second instantiation until ClearInstance runs; if N doesn't fit the node,
            // null is returned though the node is kept.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>;
            // Null or a node of another type throws ArgumentException, and the earlier binding
            // survives.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Two extra inputs and three extra outputs; each count must match the cases in the
        // corresponding GetInputInternal or GetOutputInternal switch.
        public override int NodeInputCount => base.NodeInputCount + 2;
        public override int NodeOutputCount => base.NodeOutputCount + 3;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef val = base.GetInputInternal(ref index);
            if (val != null) return val;
            switch (index) {
                case 0: return Point;
                case 1: return Name;
            }
            // Reached only when index is neither 0 nor 1 after the base; subtracting 2 reports how
            // far past these inputs the caller asked.
            index -= 2;
            return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null) return val;
            // Example: with index arriving as 2, FoundAny is returned; arriving as 5, index
            // becomes 2 and null is returned.
            switch (index) {
                case 0: return Min;
                case 1: return Max;
                case 2: return FoundAny;
            }
            index -= 3;
            return null;
        }
        public override string NodeName => "Sample Min/Max SpatialVar";
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
            Name = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
            Min = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
            Max = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
            FoundAny = new global::FrooxEngine.ProtoFlux.NodeValueOutput<bool>();
        }
        // Slots 5 to 7 are the outputs Min, Max and FoundAny, after the inputs at 3 and 4;
        // anything outside 0 to 7 throws.
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Point;
                case 4: return Name;
                case 5: return Min;
                case 6: return Max;
                case 7: return FoundAny;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory hiding the base one, returning this component type for the current T.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleMinMaxSpatialVariable<T>();
    }
}
