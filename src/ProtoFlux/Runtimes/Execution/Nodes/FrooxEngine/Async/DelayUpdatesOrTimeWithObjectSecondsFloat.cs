/*
 * Concrete updates-or-time delay with object data whose Duration input is a float-valued node
 * output. The component holds at most one runtime node. Instantiate creates it and refuses a
 * second call, AssociateInstanceInternal binds an existing node of the exact runtime type, and
 * ClearInstance releases it so Instantiate can run again. Duration is appended after every
 * inherited input, and GetSyncMember exposes the nine sync members by fixed index.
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
    public class DelayUpdatesOrTimeWithObjectSecondsFloat<T> : DelayUpdatesOrTimeWithObject<T>
    {
        /// <summary>
        /// The global:: prefix is required because inside this namespace an unqualified ProtoFlux
        /// would bind to FrooxEngine.ProtoFlux.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsFloat<T>);
        /// <summary>
        /// Hides the base property with the exact runtime type; the private setter leaves
        /// Instantiate, AssociateInstanceInternal and ClearInstance as its only writers.
        /// </summary>
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsFloat<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsFloat<T>();
            TypedNodeInstance = instance;
            // If the runtime node cannot be viewed as N, the as cast returns null, yet
            // TypedNodeInstance stays set.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Unlike Instantiate, this has no already-instantiated check and overwrites any
            // existing node of the right type.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsFloat<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsFloat<T>));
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
        /// Inherited members come first, then Value and DelayedValue, then Duration; so 6 returns
        /// Value, 8 returns Duration, and 9 or a negative index throws ArgumentOutOfRangeException.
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
        /// Returns a new component only; the runtime node still comes from Instantiate or
        /// AssociateInstanceInternal.
        /// </summary>
        public static DelayUpdatesOrTimeWithObjectSecondsFloat<T> __New()
        {
            return new DelayUpdatesOrTimeWithObjectSecondsFloat<T>();
        }
    }
}
