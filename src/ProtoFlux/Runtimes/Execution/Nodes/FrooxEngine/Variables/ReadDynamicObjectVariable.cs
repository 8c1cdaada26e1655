/*
 * Exposes a runtime ReadDynamicObjectVariable<T> node as a synchronized component, adding one
 * object output, Value, after the outputs and sync members inherited from ReadDynamicVariable<T>.
 * TypedNodeInstance holds at most one bound node: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance releases it.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable`1
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
    public class ReadDynamicObjectVariable<T> : ReadDynamicVariable<T>
    {
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<T> Value;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // A second call before ClearInstance throws. If N is not a type the node converts to, null
        // is returned while the node stays recorded.
        public override N Instantiate<N>() {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T>;
            // A null or mistyped node fails the as-cast and throws ArgumentException, keeping the
            // earlier binding.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            // Base outputs are tried first and subtract their count from index; a leftover 0 means
            // Value, and anything higher is reduced by 1 and reported as null.
            global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null) return val;
            if (index == 0) return Value;
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Value = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<T>(); }
        public override ISyncMember GetSyncMember(int index) {
            // Positional table: Value follows the six inherited members at 6, and indices outside
            // 0 to 6 throw ArgumentOutOfRangeException.
            switch (index) {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Source;
                case 4: return Path;
                case 5: return FoundValue;
                case 6: return Value;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        // Hides the base factory with new so it returns this exact generic type.
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicObjectVariable<T>();
    }
}
