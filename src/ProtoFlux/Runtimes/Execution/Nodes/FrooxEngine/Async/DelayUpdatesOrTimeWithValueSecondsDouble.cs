/*
 * Concrete updates-or-time delay with value data whose Duration input is a double-valued node
 * output. The component manages one runtime node. Instantiate creates it and throws if one already
 * exists, AssociateInstanceInternal binds a node of exactly this runtime type, and ClearInstance
 * unbinds it so Instantiate works again. Duration follows every inherited input, and GetSyncMember
 * exposes the nine sync members at fixed indices.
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
    /// Repeats the numeric generic group of the base, and the unmanaged constraint is restated as
    /// C# requires.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Flow/Async")]
    [GenericTypes(
        GenericTypesAttribute.Group.Numeric
    )]
    public class DelayUpdatesOrTimeWithValueSecondsDouble<T> : DelayUpdatesOrTimeWithValue<T> where T : unmanaged
    {
        /// <summary>
        /// global:: makes ProtoFlux refer to the runtime library instead of the enclosing
        /// FrooxEngine.ProtoFlux namespace.
        /// </summary>
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsDouble<T>);
        /// <summary>
        /// Hides the base property to give the exact runtime type; the private setter limits writes
        /// to the three lifecycle methods below.
        /// </summary>
        public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsDouble<T> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Only one runtime node per component; ClearInstance must run before a fresh
                // Instantiate.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsDouble<T>();
            TypedNodeInstance = instance;
            // If N cannot view the node, the as cast yields null while the node remains stored.
            return instance as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any other node type throws ArgumentException, and a matching node replaces one
            // already held without a check.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsDouble<T> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithValueSecondsDouble<T>));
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
                // Local 0 here is the first index after Value, because each base level has already
                // subtracted its own inputs.
                case 0: return Duration;
                default:
                    index -= 1;
                    break;
            }
            return null;
        }
        public override string NodeName => "Updates or Time Delay with Data";
        public SyncRef<INodeValueOutput<double>> Duration;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Duration = new SyncRef<INodeValueOutput<double>>();
        }
        /// <summary>
        /// Indices follow creation order, inherited 0 to 5 then Value, DelayedValue and Duration;
        /// so 8 gives Duration and 9 throws ArgumentOutOfRangeException.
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
        /// Builds a bare component; a runtime node is attached later through Instantiate or
        /// AssociateInstanceInternal.
        /// </summary>
        public static DelayUpdatesOrTimeWithValueSecondsDouble<T> __New()
        {
            return new DelayUpdatesOrTimeWithValueSecondsDouble<T>();
        }
    }
}
