/*
 * Binds the engine component for the FireWhileTrue runtime node, built on UserUpdateBase. It adds
 * one impulse reference, OnUpdate, and one bool input, Condition. The component holds at most one
 * runtime node in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and cleared
 * by ClearInstance. Inputs and impulses are looked up by index, with the base class trying its own
 * entries first before this class maps what is left. Load rebuilds the component from a data tree
 * whose keys partly differ from the member names. When a stored user is present, Load also
 * attaches a GlobalValue<bool> for SkipIfNull.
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
        /// Unlike the FireOnChange nodes, this one carries no grouping attribute, only the Flow
        /// category.
        /// </summary>
        [global::FrooxEngine.CategoryAttribute([
            "ProtoFlux/Runtimes/Execution/Nodes/Flow"
        ])]
        public class FireWhileTrue : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.UserUpdateBase, global::FrooxEngine.IProtoFluxLegacyLoader
        {
            /// <summary>
            /// Impulse reference reached through GetImpulseInternal at the first index left after
            /// the base's impulses.
            /// </summary>
            public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnUpdate;
            /// <summary>
            /// Bool value input reached through GetInputInternal at the first index left after the
            /// base's inputs.
            /// </summary>
            public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Condition ;

            /// <summary>
            /// base.Load is not called here. Instead, only this component's ReferenceID is tied to
            /// the stored ID, and each member is then loaded from its own key.
            /// </summary>
            public void Load(Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
            {
                control.AssociateReference(ReferenceID, node["ID"], false);
                // A stored Pulse entry becomes OnUpdate, and the pair OnUpdate/Pulse is passed to
                // onRemapped before the load.
                if (node.ContainsKey("Pulse"))
                {
                    onRemapped.Invoke("OnUpdate", "Pulse");
                    ((global::FrooxEngine.SyncElement)OnUpdate).Load(node["Pulse"], control);
                }
                // Condition keeps its stored name, so it loads without a remap.
                if (node.ContainsKey("Condition"))
                {
                    ((global::FrooxEngine.SyncElement)Condition).Load(node["Condition"], control);
                }
                // FiringUser is used only when it is a dictionary whose Data entry is a non-null
                // value. If the dictionary or Data is missing, if Data is not a value, or if it is
                // null, UpdatingUser and SkipIfNull stay as initialized.
                Elements.Core.DataTreeDictionary firingUser = node.TryGetDictionary("FiringUser");
                if (firingUser != null)
                {
                    // as yields null when Data exists but is not a DataTreeValue, which is then
                    // treated like a missing entry.
                    Elements.Core.DataTreeValue data = firingUser.TryGetNode("Data") as Elements.Core.DataTreeValue;
                    if (data != null && !data.IsNull)
                    {
                        // The whole FiringUser dictionary, not just its Data entry, is loaded into
                        // UpdatingUser after the remap pair is reported.
                        onRemapped.Invoke("UpdatingUser", "FiringUser");
                        ((global::FrooxEngine.SyncElement)UpdatingUser).Load((Elements.Core.DataTreeNode)firingUser, control);
                        // A new GlobalValue<bool> on the same slot is set to true and becomes the
                        // SkipIfNull target. So SkipIfNull points at a true value only for loads
                        // that found a stored user.
                        GlobalValue<bool> skipValue = ((global::FrooxEngine.ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<GlobalValue<bool>>(true, (global::System.Action<GlobalValue<bool>>)null);
                        ((global::FrooxEngine.SyncField<bool>)skipValue.Value).Value = true;
                        SkipIfNull.Target = (IGlobalValueProxy<bool>)skipValue;
                    }
                }
            }

            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue);
                }
            }

            /// <summary>
            /// Null when no runtime node is bound.
            /// </summary>
            public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue TypedNodeInstance { get; private set; }

            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            /// <summary>
            /// Throws if a node is already bound. The as cast yields null for a non-matching N,
            /// although the node is still stored.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null)
                {
                    throw new System.InvalidOperationException("Node has already been instantiated");
                }
                global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue NodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue();
                TypedNodeInstance = NodeInstance;
                return NodeInstance as N;
            }

            /// <summary>
            /// Replaces any bound node with the given one, or throws ArgumentException for another
            /// node type.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue typedNodeInstance)
                {
                    TypedNodeInstance = typedNodeInstance;
                    return;
                }
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireWhileTrue)}");
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// Adds Condition to the base input count.
            /// </summary>
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 1;
                }
            }

            /// <summary>
            /// Adds OnUpdate to the base impulse count.
            /// </summary>
            public override int NodeImpulseCount
            {
                get
                {
                    return base.NodeImpulseCount + 1;
                }
            }

            /// <summary>
            /// After the base returns null, 0 selects Condition. Larger indices drop by one and
            /// return null, so a deeper level can resolve them.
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
                    return Condition;
                }
                else
                {
                    index -= 1;
                }
                return null;
            }

            /// <summary>
            /// Same scheme over impulses: 0 left over selects OnUpdate, and anything larger is
            /// reduced by one and returns null.
            /// </summary>
            protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
            {
                global::FrooxEngine.ISyncRef __result = base.GetImpulseInternal(ref index);
                if (__result != null)
                {
                    return __result;
                }
                if (index == 0)
                {
                    return OnUpdate;
                }
                else
                {
                    index -= 1;
                }
                return null;
            }

            /// <summary>
            /// Creates both references after the base members; GetSyncMember expects them at 5 and
            /// 6.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnUpdate = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
                Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
            }

            /// <summary>
            /// Index order of sync members: inherited persistent, updateOrder, EnabledField,
            /// UpdatingUser and SkipIfNull at 0 to 4, then OnUpdate and Condition. Indices outside
            /// 0 to 6 throw.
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
                        return UpdatingUser;
                    case 4:
                        return SkipIfNull;
                    case 5:
                        return OnUpdate;
                    case 6:
                        return Condition;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            /// <summary>
            /// Parameterless factory for a new component.
            /// </summary>
            public static FireWhileTrue __New()
            {
                return new FireWhileTrue();
            }
        }
    }
}
#pragma warning restore CS0109
