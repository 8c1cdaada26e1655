/*
 * Exposes the generic runtime SampleNumericSpatialVariable<T> node as a synchronized component
 * that yields a T for unmanaged T. Four wired inputs feed it: a float3 Point, a string Name, a
 * ValueSpatialVariableMode Mode, and a BaseValue of the same T as the result. The inputs are
 * SyncRefs to other nodes' outputs, appended after the base inputs and listed again by position in
 * GetSyncMember. TypedNodeInstance holds the one bound runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable`1
    [GenericTypes((GenericTypesAttribute.Group)3)] [GroupingAttribute("Engine.SpatialVariables.SampleNumeric")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial" })]
    public class SampleNumericSpatialVariable<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> Point;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Name;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ValueSpatialVariableMode>> Mode;
        // BaseValue is typed by the same T as the node's result, so a wired output must produce
        // that exact T.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> BaseValue;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>);
        // Defers to the runtime node's own IsValidGenericType for this T.
        public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>.IsValidGenericType;
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Throws when a node is already bound; call ClearInstance first to rebind through
            // Instantiate.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>;
            // Adopts an existing runtime node; null or another type throws ArgumentException.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // Must equal the four cases below, or indices past the base would map to the wrong member
        // or to null.
        public override int NodeInputCount => base.NodeInputCount + 4;
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef val = base.GetInputInternal(ref index);
            if (val != null) return val;
            // Example: an index reaching here as 2 returns Mode; reaching here as 7, it becomes 3
            // and null is returned.
            switch (index) {
                case 0: return Point;
                case 1: return Name;
                case 2: return Mode;
                case 3: return BaseValue;
            }
            index -= 4;
            return null;
        }
        public override string NodeName => "Sample Numeric SpatialVar";
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            Point = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
            Name = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
            Mode = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<ValueSpatialVariableMode>>();
            BaseValue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        }
        // Inherited members sit at 0 to 2 and the inputs at 3 to 6 in declaration order; other
        // indices throw ArgumentOutOfRangeException.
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
        // Factory hiding the base one so it yields this component for the same T.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleNumericSpatialVariable<T>();
    }
}
