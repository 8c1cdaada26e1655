/*
 * Concrete updates-or-time delay with value data whose Duration input is an int-valued node
 * output. One runtime node is tied to the component at a time. Instantiate creates it and refuses
 * if one is set, AssociateInstanceInternal takes an existing node only when its type matches
 * exactly, and ClearInstance drops it to allow a new Instantiate. Duration comes after all
 * inherited inputs, and GetSyncMember lists the nine members at fixed indices.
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
    public class DelayUpdatesOrTimeWithValueSecondsInt<T> : DelayUpdatesOrTimeWithValue<T> where T : unmanaged
    {
        /// <summary>
        /// The global:: qualifier avoids ProtoFlux binding to the enclosing FrooxEngine.ProtoFlux
        /// namespace.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsInt<T>);
        /// <summary>
        /// Declared new to expose the exact runtime type, which NodeInstance also returns as INode.
        /// </summary>
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsInt<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Guards against a second instantiation; ClearInstance has to run first.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsInt<T>();
            TypedNodeInstance = instance;
            // The as cast returns null for an unsuitable N, although the node was already stored.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The node must be this exact generic runtime type; otherwise ArgumentException, and a
            // match overwrites any held node.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsInt<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsInt<T>));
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
                // Each base level has already reduced the index by its own input count, so 0 here
                // means Duration.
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
        /// Fixed order, inherited first: 6 Value, 7 DelayedValue, 8 Duration; out-of-range indices
        /// throw ArgumentOutOfRangeException.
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
        /// Creates the component alone; the runtime node comes later.
        /// </summary>
        public static DelayUpdatesOrTimeWithValueSecondsInt<T> __New()
        {
            return new DelayUpdatesOrTimeWithValueSecondsInt<T>();
        }
    }
}
