/*
 * Concrete updates-or-time delay with value data whose Duration input is a TimeSpan-valued node
 * output. The component keeps at most one runtime node. Instantiate creates it, throwing if one
 * exists, AssociateInstanceInternal adopts an existing node of exactly this type, and
 * ClearInstance releases it so Instantiate can be used again. Duration is the final input after
 * the inherited ones, and GetSyncMember maps indices 0 to 8 onto its sync members.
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
    public class DelayUpdatesOrTimeWithValueTimeSpan<T> : DelayUpdatesOrTimeWithValue<T> where T : unmanaged
    {
        /// <summary>
        /// Using global:: selects the runtime library's ProtoFlux rather than FrooxEngine.ProtoFlux
        /// from the enclosing namespace.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueTimeSpan<T>);
        /// <summary>
        /// Hides the base property with the exact runtime type; only the lifecycle methods here
        /// assign it.
        /// </summary>
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueTimeSpan<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Refuses to replace an existing node; call ClearInstance before instantiating
                // again.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueTimeSpan<T>();
            TypedNodeInstance = instance;
            // Gives null when N does not fit the node, while TypedNodeInstance still holds it.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Other runtime types throw ArgumentException; a matching node overwrites any current
            // one with no prior check.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueTimeSpan<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueTimeSpan<T>));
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
                // The base levels have rebased the index past their inputs and Value, so 0 here is
                // Duration.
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
        /// Members by creation order, inherited at 0 to 5, then Value, DelayedValue and Duration at
        /// 8; 9 or below 0 throws ArgumentOutOfRangeException.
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
        /// Returns a new component without a runtime node attached.
        /// </summary>
        public static DelayUpdatesOrTimeWithValueTimeSpan<T> __New()
        {
            return new DelayUpdatesOrTimeWithValueTimeSpan<T>();
        }
    }
}
