/*
 * Binds the engine-side component for the FireOnObjectValueChange<T> runtime node. It holds the
 * sync members saved with the world and at most one runtime node instance at a time. Instantiate
 * or AssociateInstanceInternal sets TypedNodeInstance, NodeInstance exposes it, and ClearInstance
 * drops it, so Instantiate can run again only after ClearInstance. Inputs are found by index
 * through GetInputInternal, which lets the base class try its own inputs first and then maps what
 * is left onto Value. Load rebuilds state from a data tree whose keys differ from the member
 * names, and attaches a ValueProxy<T> when a stored last value is present.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Comment;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.WorldStart;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ComputeKernels;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Coroutines;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.RenderPipelines.BasicRenderPipeline;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Runtimes.Execution.Nodes.Protoflux;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
    namespace Actions
    {
        /// <summary>
        /// Shares the Engine.FireOnChange grouping and the Flow category with FireOnTypeChange,
        /// which wraps the same base with System.Type instead of T.
        /// </summary>
        [global::FrooxEngine.GroupingAttribute("Engine.FireOnChange")]
        [global::FrooxEngine.CategoryAttribute([
            "ProtoFlux/Runtimes/Execution/Nodes/Flow"
        ])]
        public class FireOnObjectValueChange<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnChange<T, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T>>, global::FrooxEngine.IProtoFluxLegacyLoader
        {
            /// <summary>
            /// Hides the base class's Value with a reference to an object output of T.
            /// GetInputInternal and GetSyncMember both hand out this field, not the hidden one.
            /// </summary>
            public new global::FrooxEngine.SyncRef<INodeObjectOutput<T>> Value;

            /// <summary>
            /// Runs the base load on the whole dictionary first, then handles two extra keys,
            /// _lastValue and Pulse. Either key may be absent, and then that step is skipped.
            /// </summary>
            public void Load(Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
            {
                base.Load((Elements.Core.DataTreeNode)node, control);
                // No member here matches _lastValue, so the stored entry goes into a new
                // ValueProxy<T> on the same slot. The proxy's Node points back at this component,
                // and its Last field loads the entry. Without the key, no proxy is attached.
                if (node.ContainsKey("_lastValue"))
                {
                    global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T> proxy = ((global::FrooxEngine.ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T>>(true, (global::System.Action<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T>>)null);
                    ((ProtoFluxEngineProxy)proxy).Node.Target = (IProtoFluxNode)this;
                    ((global::FrooxEngine.SyncElement)proxy.Last).Load(node["_lastValue"], control);
                }
                // The stored Pulse entry fills OnChanged. The pair OnChanged/Pulse is passed to
                // onRemapped before the load.
                if (node.ContainsKey("Pulse"))
                {
                    onRemapped.Invoke("OnChanged", "Pulse");
                    ((global::FrooxEngine.SyncElement)OnChanged).Load(node["Pulse"], control);
                }
            }

            /// <summary>
            /// The runtime node type this component stands for. It is the same type that
            /// Instantiate creates and AssociateInstanceInternal accepts.
            /// </summary>
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T>);
                }
            }

            /// <summary>
            /// Forwards to the runtime node's own check, so a T is valid here exactly when it is
            /// valid there.
            /// </summary>
            public new static bool IsValidGenericType
            {
                get
                {
                    return global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T>.IsValidGenericType;
                }
            }

            /// <summary>
            /// Null means no runtime node is bound.
            /// </summary>
            public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T> TypedNodeInstance { get; private set; }

            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            /// <summary>
            /// Creates the runtime node once; a second call before ClearInstance throws. The result
            /// is cast with as, so if N does not match, the call returns null while
            /// TypedNodeInstance still holds the new node.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null)
                {
                    throw new System.InvalidOperationException("Node has already been instantiated");
                }
                global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T> NodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T>();
                TypedNodeInstance = NodeInstance;
                return NodeInstance as N;
            }

            /// <summary>
            /// Adopts a runtime node built elsewhere and overwrites any instance already held,
            /// unlike Instantiate. Any other node type throws ArgumentException and leaves
            /// TypedNodeInstance unchanged.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T> typedNodeInstance)
                {
                    TypedNodeInstance = typedNodeInstance;
                    return;
                }
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnObjectValueChange<T>)}");
            }

            /// <summary>
            /// After this, Instantiate may run again.
            /// </summary>
            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// One input more than the base, namely Value.
            /// </summary>
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 1;
                }
            }

            /// <summary>
            /// The base is asked first. If it returns null, index is left relative to this class's
            /// inputs, so 0 means Value. Any other index is reduced by one and null is returned, so
            /// a derived level can continue from it. Example: 0 left over returns Value; 2 left
            /// over becomes 1 and returns null.
            /// </summary>
            protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
            {
                global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
                if (__result != null)
                {
                    return __result;
                }
                if (index == 0)
                {
                    return Value;
                }
                else
                {
                    index -= 1;
                }
                return null;
            }

            /// <summary>
            /// Display name shared with FireOnTypeChange.
            /// </summary>
            public override string NodeName
            {
                get
                {
                    return "Fire On Change";
                }
            }

            /// <summary>
            /// Value is created after the base members, matching its last place in GetSyncMember.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
            }

            /// <summary>
            /// Fixed index order of the sync members: the inherited ones at 0 to 4 and this class's
            /// Value at 5. Any other index throws ArgumentOutOfRangeException. Changing the order
            /// changes which member each index names.
            /// </summary>
            public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0:
                        return persistent;
                    case 1:
                        return updateOrder;
                    case 2:
                        return EnabledField;
                    case 3:
                        return OnlyForUser;
                    case 4:
                        return OnChanged;
                    case 5:
                        return Value;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            /// <summary>
            /// Parameterless factory that returns a new, uninitialized-by-load component.
            /// </summary>
            public static FireOnObjectValueChange<T> __New()
            {
                return new FireOnObjectValueChange<T>();
            }
        }
    }
}
#pragma warning restore CS0109
