/*
 * Binds the engine-side component for the FireOnTypeChange runtime node, which watches a
 * System.Type value through a TypeProxy. The component holds at most one runtime node at a time.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance drops it.
 * Inputs are resolved by index through GetInputInternal, which lets the base class try its inputs
 * first and then maps what is left onto Value. Load reads a data tree whose keys differ from the
 * member names, moving a stored last type into a new TypeProxy.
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
        /// Same grouping and category as FireOnObjectValueChange&lt;T&gt;, so both appear together.
        /// </summary>
        [global::FrooxEngine.GroupingAttribute("Engine.FireOnChange")]
        [global::FrooxEngine.CategoryAttribute([
            "ProtoFlux/Runtimes/Execution/Nodes/Flow"
        ])]
        public class FireOnTypeChange : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnChange<global::System.Type, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.TypeProxy>, global::FrooxEngine.IProtoFluxLegacyLoader
        {
            /// <summary>
            /// Hides the base Value with a reference to an output that yields a System.Type. This
            /// field is the one handed out by GetInputInternal and GetSyncMember.
            /// </summary>
            public new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.Type>> Value;

            /// <summary>
            /// The base load runs on the whole dictionary first; then the optional keys _lastType
            /// and Pulse are handled.
            /// </summary>
            public void Load(Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
            {
                base.Load((Elements.Core.DataTreeNode)node, control);
                // _lastType has no matching member, so a TypeProxy is attached to the same slot
                // and linked back through its Node. The proxy's Last field then loads the stored
                // type. If the key is absent, no proxy is created.
                if (node.ContainsKey("_lastType"))
                {
                    global::ProtoFlux.Runtimes.Execution.Nodes.Actions.TypeProxy proxy = ((global::FrooxEngine.ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.TypeProxy>(true, (global::System.Action<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.TypeProxy>)null);
                    ((ProtoFluxEngineProxy)proxy).Node.Target = (IProtoFluxNode)this;
                    ((global::FrooxEngine.SyncElement)proxy.Last).Load(node["_lastType"], control);
                }
                // Stored Pulse entry fills OnChanged. The pair OnChanged/Pulse is passed to
                // onRemapped before the load.
                if (node.ContainsKey("Pulse"))
                {
                    onRemapped.Invoke("OnChanged", "Pulse");
                    ((global::FrooxEngine.SyncElement)OnChanged).Load(node["Pulse"], control);
                }
            }

            /// <summary>
            /// Runtime node type created by Instantiate and required by AssociateInstanceInternal.
            /// </summary>
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange);
                }
            }

            /// <summary>
            /// Holds the bound runtime node, or null when none is bound.
            /// </summary>
            public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange TypedNodeInstance { get; private set; }

            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            /// <summary>
            /// Throws if a node is already bound; ClearInstance must run first. The as cast returns
            /// null for an N the node does not match, even though the new node is still stored.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null)
                {
                    throw new System.InvalidOperationException("Node has already been instantiated");
                }
                global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange NodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange();
                TypedNodeInstance = NodeInstance;
                return NodeInstance as N;
            }

            /// <summary>
            /// Binds an existing runtime node and replaces any held one. A node of another type
            /// throws ArgumentException and leaves the current binding unchanged.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange typedNodeInstance)
                {
                    TypedNodeInstance = typedNodeInstance;
                    return;
                }
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTypeChange)}");
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// Adds Value to the base input count.
            /// </summary>
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 1;
                }
            }

            /// <summary>
            /// The base resolves its own inputs first. When it returns null, an index of 0 means
            /// Value; any other index drops by one and null comes back, so a further level sees its
            /// own relative index. Example: 1 left over becomes 0 and returns null.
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
            /// Same display name as FireOnObjectValueChange&lt;T&gt;.
            /// </summary>
            public override string NodeName
            {
                get
                {
                    return "Fire On Change";
                }
            }

            /// <summary>
            /// Value is created last, after the base members, so that it exists before
            /// GetSyncMember can return it at index 5.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.Type>>();
            }

            /// <summary>
            /// Fixed order of sync members: the inherited ones at 0 to 4, then Value at 5. Other
            /// indices throw ArgumentOutOfRangeException.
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
            /// Parameterless factory for a new component.
            /// </summary>
            public static FireOnTypeChange __New()
            {
                return new FireOnTypeChange();
            }
        }
    }
}
#pragma warning restore CS0109
