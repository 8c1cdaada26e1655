/*
 * Exposes a runtime ReadDynamicValueVariable<T> node as a synchronized component for unmanaged T,
 * adding a NodeValueOutput<T> named Value after the members inherited from ReadDynamicVariable<T>.
 * The bound node lives in TypedNodeInstance: Instantiate creates one, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance empties the slot so Instantiate may run again.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
    // ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable`1
    [GenericTypes((GenericTypesAttribute.Group)3)] [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
    public class ReadDynamicValueVariable<T> : ReadDynamicVariable<T> where T : unmanaged
    {
        // Value output for unmanaged T; it stays null until InitializeSyncMembers assigns it.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> Value;
        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T>);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>() {
            // Guards against replacing a node that is already bound; call ClearInstance first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T> val = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T>;
            // Only the runtime node type or a subtype passes the as-cast; null or anything else
            // throws ArgumentException.
            if (val != null) { TypedNodeInstance = val; return; }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T>).ToString());
        }
        public override void ClearInstance() { TypedNodeInstance = null; }
        // One more output than the base; this must stay in step with the single extra slot in
        // GetOutputInternal.
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
            global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null) return val;
            // Example: with index arriving as 0 after the base subtracted its outputs, Value is
            // returned; arriving as 2, index becomes 1 and null signals no match here.
            if (index == 0) return Value;
            index -= 1;
            return null;
        }
        protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>(); }
        public override ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Source;
                case 4: return Path;
                case 5: return FoundValue;
                // Value is slot 6, after persistent, updateOrder, EnabledField, Source, Path and
                // FoundValue; indices outside 0 to 6 throw.
                case 6: return Value;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T> __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicValueVariable<T>();
    }
}
