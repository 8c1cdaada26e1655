/*
 * Concrete updates-or-time delay with value data whose Duration input is a float-valued node
 * output. It holds a single runtime node. Instantiate creates the node once,
 * AssociateInstanceInternal adopts a node only of the exact matching type, and ClearInstance
 * forgets the node so Instantiate may be called again. Duration is appended after Value and the
 * inherited inputs, and GetSyncMember returns the nine members by a fixed index order.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Async;
using Renderite.Shared;

#pragma warning disable CS0109
#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async
{
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Flow/Async")]
    [GenericTypes(
        GenericTypesAttribute.Group.Numeric
    )]
    public class DelayUpdatesOrTimeWithValueSecondsFloat<T> : DelayUpdatesOrTimeWithValue<T> where T : unmanaged
    {
        /// <summary>
        /// Without global::, ProtoFlux inside this namespace would resolve to FrooxEngine.ProtoFlux
        /// and miss the runtime type.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsFloat<T>);
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsFloat<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Throws rather than replacing a node created or associated earlier.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsFloat<T>();
            TypedNodeInstance = instance;
            // An incompatible N makes the as cast return null, yet TypedNodeInstance keeps the new
            // node.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Replaces any existing node when the type matches; a different runtime type, even
            // another duration variant, raises ArgumentException.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsFloat<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsFloat<T>));
        }
        /// <summary>
        /// Releasing the node is what lets Instantiate succeed again.
        /// </summary>
        public override void ClearInstance() => TypedNodeInstance = null;
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            switch (index)
            {
                // Reached only after the base levels have consumed their inputs, making Duration
                // the last input.
                case 0: return Duration;
                default:
                    index -= 1;
                    break;
            }
            return null;
        }
        public override string NodeName => "Updates or Time Delay with Data";
        public SyncRef<INodeValueOutput<float>> Duration;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Duration = new SyncRef<INodeValueOutput<float>>();
        }
        /// <summary>
        /// Inherited members occupy 0 to 5, followed by Value at 6, DelayedValue at 7 and Duration
        /// at 8; 9 or a negative index throws ArgumentOutOfRangeException.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return OnTriggered;
                case 5: return Updates;
                case 6: return Value;
                case 7: return DelayedValue;
                case 8: return Duration;
                default: throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory for a component with no runtime node yet.
        /// </summary>
        public static DelayUpdatesOrTimeWithValueSecondsFloat<T> __New()
        {
            return new DelayUpdatesOrTimeWithValueSecondsFloat<T>();
        }
    }
}
