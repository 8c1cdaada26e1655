/*
 * Extends the updates-or-time delay node component with one object data slot: an input reference
 * Value and an output DelayedValue, both typed T. Input and output lookups ask the base class
 * first. Each lookup claims only local index 0 of whatever range the base leaves, then shifts the
 * index down by one so concrete subclasses can append their Duration input after Value.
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
    /// <summary>
    /// Shares its grouping key with DelayUpdatesOrTimeWithValue, so the object and value variants
    /// carry the same grouping.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Flow/Async")]
    [Grouping("Engine.UpdatesOrTimeDelayWithData")]
    public abstract class DelayUpdatesOrTimeWithObject<T> : DelayUpdatesOrTime
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObject<T>);
        /// <summary>
        /// Each count adds exactly one to the base, matching the single case GetInputInternal and
        /// GetOutputInternal each add; change them together.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 1;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            switch (index)
            {
                case 0: return Value;
                default:
                    // Any other index is lowered by one and null returned, so a subclass sees the
                    // slot right after Value as its own index 0.
                    index -= 1;
                    break;
            }
            return null;
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseResult = base.GetOutputInternal(ref index);
            if (baseResult != null)
            {
                return baseResult;
            }
            switch (index)
            {
                case 0: return DelayedValue;
                default:
                    index -= 1;
                    break;
            }
            return null;
        }
        public override string NodeName => "Updates or Time Delay with Data";
        /// <summary>
        /// Refers to another node's output that supplies the data; it starts unset when
        /// InitializeSyncMembers creates it.
        /// </summary>
        public SyncRef<INodeObjectOutput<T>> Value;
        public NodeObjectOutput<T> DelayedValue;
        protected override void InitializeSyncMembers()
        {
            // Base members are created before Value and DelayedValue, the same order the
            // subclasses' GetSyncMember tables list them in.
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeObjectOutput<T>>();
            DelayedValue = new NodeObjectOutput<T>();
        }
    }
}
