/*
 * Concrete updates-or-time delay with object data whose Duration input is a TimeSpan-valued node
 * output. Its runtime node is created once by Instantiate, or taken over by
 * AssociateInstanceInternal when the type matches exactly. ClearInstance releases the node, after
 * which Instantiate may run again. Duration is the last input after the inherited chain, and
 * GetSyncMember resolves nine fixed indices, with Duration at 8.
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
    public class DelayUpdatesOrTimeWithObjectTimeSpan<T> : DelayUpdatesOrTimeWithObject<T>
    {
        /// <summary>
        /// The global:: qualifier selects the runtime library type, since ProtoFlux alone would
        /// bind to FrooxEngine.ProtoFlux here.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectTimeSpan<T>);
        /// <summary>
        /// Declared new so callers get the exact runtime type; NodeInstance exposes the same object
        /// through the general INode interface.
        /// </summary>
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectTimeSpan<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Prevents silently discarding a node that already exists; ClearInstance must come
                // first.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectTimeSpan<T>();
            TypedNodeInstance = instance;
            // The as conversion gives null for an incompatible N, though TypedNodeInstance has
            // already been assigned.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts only this exact runtime type and replaces any node already held, with no
            // prior check.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectTimeSpan<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectTimeSpan<T>));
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
                // Index arrives already reduced by every base level, so 0 here is the first input
                // after Value.
                case 0: return Duration;
                default:
                    index -= 1;
                    break;
            }
            return null;
        }
        public override string NodeName => "Updates or Time Delay with Data";
        public SyncRef<INodeValueOutput<TimeSpan>> Duration;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Duration = new SyncRef<INodeValueOutput<TimeSpan>>();
        }
        /// <summary>
        /// Maps 0 to 8 onto members in creation order, inherited first; for example 7 is
        /// DelayedValue and 8 is Duration, while 9 throws ArgumentOutOfRangeException.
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
        /// Plain factory for an empty component with no runtime node attached.
        /// </summary>
        public static DelayUpdatesOrTimeWithObjectTimeSpan<T> __New()
        {
            return new DelayUpdatesOrTimeWithObjectTimeSpan<T>();
        }
    }
}
