/*
 * Binds the engine component for the Update runtime node, built on UserUpdateBase with one added
 * impulse reference, OnUpdate, and no added inputs. TypedNodeInstance holds at most one runtime
 * node; it is set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 * Impulses are looked up by index, with the base class trying its own first before this class maps
 * what is left onto OnUpdate. Load reads a data tree where the impulse is stored under Update.
 * When a stored UpdatingUser is not null, Load also attaches a GlobalValue<bool> set to true as
 * the SkipIfNull target.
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
        /// Only a category attribute is given; there is no grouping or generic type list.
        /// </summary>
        [global::FrooxEngine.CategoryAttribute([
            "ProtoFlux/Runtimes/Execution/Nodes/Flow"
        ])]
        public class Update : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.UserUpdateBase, global::FrooxEngine.IProtoFluxLegacyLoader
        {
            /// <summary>
            /// Impulse reference reached through GetImpulseInternal after the base's impulses.
            /// </summary>
            public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnUpdate;

            /// <summary>
            /// base.Load is not called. The component's ReferenceID is tied to the stored ID, and
            /// the members are then loaded one key at a time.
            /// </summary>
            public void Load(Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
            {
                control.AssociateReference(ReferenceID, node["ID"], false);
                // A stored Update entry becomes OnUpdate, with the pair OnUpdate/Update passed to
                // onRemapped before the load.
                if (node.ContainsKey("Update"))
                {
                    onRemapped.Invoke("OnUpdate", "Update");
                    ((global::FrooxEngine.SyncElement)OnUpdate).Load(node["Update"], control);
                }
                // UpdatingUser keeps its stored name, so no remap is reported. It is loaded only
                // when the dictionary exists and its Data is a non-null value; otherwise
                // UpdatingUser and SkipIfNull keep their initial state.
                Elements.Core.DataTreeDictionary updatingUser = node.TryGetDictionary("UpdatingUser");
                if (updatingUser != null)
                {
                    // A Data entry that is not a DataTreeValue gives null here and is skipped like
                    // a missing one.
                    Elements.Core.DataTreeValue data = updatingUser.TryGetNode("Data") as Elements.Core.DataTreeValue;
                    if (data != null && !data.IsNull)
                    {
                        ((global::FrooxEngine.SyncElement)UpdatingUser).Load((Elements.Core.DataTreeNode)updatingUser, control);
                        // A new GlobalValue<bool>, set to true, is attached to the slot and
                        // becomes SkipIfNull's target. This happens only when a stored user was
                        // loaded.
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
                    return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update);
                }
            }

            /// <summary>
            /// Null while no runtime node is bound.
            /// </summary>
            public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update TypedNodeInstance { get; private set; }

            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            /// <summary>
            /// Throws if a node is already bound. For a non-matching N, the as cast returns null
            /// while the new node stays stored.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null)
                {
                    throw new System.InvalidOperationException("Node has already been instantiated");
                }
                global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update NodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update();
                TypedNodeInstance = NodeInstance;
                return NodeInstance as N;
            }

            /// <summary>
            /// Replaces any bound node, or throws ArgumentException if the node is of another type.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update typedNodeInstance)
                {
                    TypedNodeInstance = typedNodeInstance;
                    return;
                }
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.Update)}");
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// Adds OnUpdate to the base impulse count; the input count is left to the base.
            /// </summary>
            public override int NodeImpulseCount
            {
                get
                {
                    return base.NodeImpulseCount + 1;
                }
            }

            /// <summary>
            /// With the base done, 0 selects OnUpdate. Larger indices drop by one and return null.
            /// Example: 3 left over becomes 2 and returns null.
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
            /// OnUpdate is created after the base members, matching its last slot in GetSyncMember.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnUpdate = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
            }

            /// <summary>
            /// Sync member order: inherited persistent, updateOrder, EnabledField, UpdatingUser and
            /// SkipIfNull at 0 to 4, then OnUpdate at 5. Other indices throw
            /// ArgumentOutOfRangeException.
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
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            /// <summary>
            /// Parameterless factory for a new component.
            /// </summary>
            public static Update __New()
            {
                return new Update();
            }
        }
    }
}
#pragma warning restore CS0109
