/*
 * Exposes the generic runtime SampleSpatialVariablePartialDerivative<T> node as a synchronized
 * component for unmanaged T. It has six wired inputs (Point, Orientation, Name, Mode, BaseValue
 * and SamplingDistance) and three T outputs named X, Y and Z, all on a VoidNode base. Inputs and
 * outputs are each resolved by index after the base's own. GetSyncMember lists the three inherited
 * members, then the inputs, then the outputs, in declaration order. TypedNodeInstance holds the
 * one bound runtime node, managed by Instantiate, AssociateInstanceInternal and ClearInstance.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative`1
    [GenericTypes((GenericTypesAttribute.Group)3)] [GroupingAttribute("Engine.SpatialVariables.SampleDerivative")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial" })]
    public class SampleSpatialVariablePartialDerivative<T> : VoidNode<FrooxEngineContext> where T : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Point;
        // Orientation comes from a floatQ output and SamplingDistance from a float output; this
        // component only references them.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<floatQ>> Orientation;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Name;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ValueSpatialVariableMode>> Mode;
        // BaseValue uses the same T as the X, Y and Z outputs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> BaseValue;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> SamplingDistance;
        // Three outputs of type T; they are created together in InitializeSyncMembers and sit at
        // the end of the sync member list.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> X;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> Y;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> Z;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>);
        // Forwards to the runtime node's static IsValidGenericType for this T.
        public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Throws when a node is already bound; ClearInstance must run before instantiating
            // again.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>();
            TypedNodeInstance = instance; return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>;
            // Adopts an existing runtime node; null or a different type throws ArgumentException
            // and keeps the earlier one.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Six extra inputs and three extra outputs; each count has to match the cases in its
        // switch, or trailing indices map to null or to the wrong member.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 3;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef val = base.GetInputInternal(ref index);
            if (val != null) return val;
            // Example: an index arriving as 5 returns SamplingDistance; arriving as 8, it drops to
            // 2 and null is returned.
            switch (index) { case 0: return Point; case 1: return Orientation; case 2: return Name; case 3: return Mode; case 4: return BaseValue; case 5: return SamplingDistance; }
            index -= 6; return null;
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null) return val;
            // Outputs are numbered separately from inputs, so index 0 here is X no matter how many
            // inputs exist.
            switch (index) { case 0: return X; case 1: return Y; case 2: return Z; }
            index -= 3; return null;
        }
        public override string NodeName => "Sample SparialVar Partial Derivative";
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
            Orientation = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<floatQ>>();
            Name = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
            Mode = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ValueSpatialVariableMode>>();
            BaseValue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
            SamplingDistance = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
            X = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
            Y = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
            Z = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
        }
        public override ISyncMember GetSyncMember(int index) {
            // Inputs occupy slots 3 to 8 and outputs 9 to 11, so inserting a member shifts every
            // later slot; indices outside 0 to 11 throw.
            switch (index) { case 0: return persistent; case 1: return updateOrder; case 2: return EnabledField; case 3: return Point; case 4: return Orientation; case 5: return Name; case 6: return Mode; case 7: return BaseValue; case 8: return SamplingDistance; case 9: return X; case 10: return Y; case 11: return Z; default: throw new ArgumentOutOfRangeException(); }
        }
        // Hides the base factory with new so it returns this component for the current T.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleSpatialVariablePartialDerivative<T>();
    }
}
