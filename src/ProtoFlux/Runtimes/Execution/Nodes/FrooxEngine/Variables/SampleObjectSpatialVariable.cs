/*
 * Exposes the runtime SampleObjectSpatialVariable<T> node as a synchronized component returning an
 * object of type T, with no unmanaged constraint on T. It has three wired inputs: Point, Name and
 * DefaultValue. DefaultValue comes from an object output of the same T, in place of the Mode and
 * BaseValue pair that the numeric and boolean nodes take. TypedNodeInstance holds the bound
 * runtime node; Instantiate and AssociateInstanceInternal set it, and ClearInstance empties it.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable`1
    [GroupingAttribute("Engine.SpatialVariables.Sample")] [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial" })]
    public class SampleObjectSpatialVariable<T> : ObjectFunctionNode<FrooxEngineContext, T>
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Point;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Name;
        // Object-typed reference with T unconstrained, so T may be any type here, including
        // reference types.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T>> DefaultValue;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // A second Instantiate without ClearInstance throws InvalidOperationException.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T>();
            TypedNodeInstance = instance; return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T>;
            // Null or a node of another type throws ArgumentException, keeping the current
            // binding.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Three inputs beyond the base, matching the three cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 3;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef val = base.GetInputInternal(ref index);
            if (val != null) return val;
            // Example: an index arriving as 1 gives Name; arriving as 3, no case matches, so index
            // drops to 0 and null is returned.
            switch (index) { case 0: return Point; case 1: return Name; case 2: return DefaultValue; }
            index -= 3; return null;
        }
        public override string NodeName => "Sample SpatialVar";
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
            Name = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
            DefaultValue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T>>();
        }
        public override ISyncMember GetSyncMember(int index) {
            // Inputs take slots 3 to 5 after persistent, updateOrder and EnabledField; anything
            // outside 0 to 5 throws.
            switch (index) { case 0: return persistent; case 1: return updateOrder; case 2: return EnabledField; case 3: return Point; case 4: return Name; case 5: return DefaultValue; default: throw new ArgumentOutOfRangeException(); }
        }
        // Hides the base factory with new so it returns this exact component type.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleObjectSpatialVariable<T>();
    }
}
