/*
 * Concrete updates-or-time delay with object data whose Duration input is an int-valued node
 * output. A single runtime node is tied to the component. Instantiate creates it and throws if one
 * is already set, AssociateInstanceInternal adopts a node only when its type matches exactly, and
 * ClearInstance drops the link so a new node can be created. Duration sits after all inputs of the
 * base classes, and GetSyncMember maps indices 0 to 8 onto the component's sync members.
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
    public class DelayUpdatesOrTimeWithObjectSecondsInt<T> : DelayUpdatesOrTimeWithObject<T>
    {
        /// <summary>
        /// Names the runtime node this component describes; global:: keeps ProtoFlux from resolving
        /// to the enclosing FrooxEngine.ProtoFlux namespace.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsInt<T>);
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsInt<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance throws instead of replacing the existing
            // runtime node.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsInt<T>();
            TypedNodeInstance = instance;
            // Returns null rather than throwing when N does not fit the created node, while the
            // node is still stored.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A node of any other type, including another duration variant, is rejected with
            // ArgumentException.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsInt<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsInt<T>));
        }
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
                // The base levels have already subtracted their own inputs, so local 0 here is the
                // slot after Value.
                case 0: return Duration;
                default:
                    index -= 1;
                    break;
            }
            return null;
        }
        public override string NodeName => "Updates or Time Delay with Data";
        public SyncRef<INodeValueOutput<int>> Duration;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Duration = new SyncRef<INodeValueOutput<int>>();
        }
        /// <summary>
        /// Order is fixed: inherited members at 0 to 5, Value 6, DelayedValue 7, Duration 8;
        /// anything outside 0 to 8 throws ArgumentOutOfRangeException.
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
        /// Creates the component without a runtime node.
        /// </summary>
        public static DelayUpdatesOrTimeWithObjectSecondsInt<T> __New()
        {
            return new DelayUpdatesOrTimeWithObjectSecondsInt<T>();
        }
    }
}
