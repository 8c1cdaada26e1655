/*
 * Binds the engine component for the ValueIndirectDecrement<C, T> runtime node. The target comes
 * through Variable, a reference to an output that yields an IVariable<C, T>. C must be an
 * ExecutionContext and T unmanaged. TypedNodeInstance holds at most one runtime node, set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Inputs resolve by index,
 * with DecrementBase trying its own first and this class mapping what is left onto Variable. Load
 * reads a data tree where OnWritten is stored as OnDone and Variable as Target.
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
        /// The generic types attribute names the integrals-and-vectors group; the class constraints
        /// still require T to be unmanaged.
        /// </summary>
        [global::FrooxEngine.GenericTypesAttribute(GenericTypesAttribute.Group.IntegralsAndVectors)]
        [global::FrooxEngine.GroupingAttribute("Core.IndirectDecrement")]
        [global::FrooxEngine.CategoryAttribute([
            "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect"
        ])]
        public class ValueIndirectDecrement<C, T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions.DecrementBase<C, T>, global::FrooxEngine.IProtoFluxLegacyLoader where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext where T : unmanaged
        {
            /// <summary>
            /// Reference to a node output that yields the variable to change. It is returned by
            /// GetInputInternal and stored at sync index 5.
            /// </summary>
            public global::FrooxEngine.SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>> Variable;

            /// <summary>
            /// The base load runs on the whole dictionary first. Then two optional keys fill
            /// members with different names. Unlike the FireOnChange loaders, each member is loaded
            /// before its pair is passed to onRemapped.
            /// </summary>
            public void Load(Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
            {
                base.Load((Elements.Core.DataTreeNode)node, control);
                // The stored OnDone entry fills OnWritten, then the pair OnWritten/OnDone is
                // reported.
                if (node.ContainsKey("OnDone"))
                {
                    ((global::FrooxEngine.SyncElement)OnWritten).Load(node["OnDone"], control);
                    onRemapped.Invoke("OnWritten", "OnDone");
                }
                // The stored Target entry fills Variable, then the pair Variable/Target is
                // reported.
                if (node.ContainsKey("Target"))
                {
                    ((global::FrooxEngine.SyncElement)Variable).Load(node["Target"], control);
                    onRemapped.Invoke("Variable", "Target");
                }
            }

            /// <summary>
            /// Runtime node type with the same C and T, created by Instantiate and required by
            /// AssociateInstanceInternal.
            /// </summary>
            public override System.Type NodeType
            {
                get
                {
                    return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T>);
                }
            }

            /// <summary>
            /// Null until a runtime node is bound.
            /// </summary>
            public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T> TypedNodeInstance { get; private set; }

            public override global::ProtoFlux.Core.INode NodeInstance
            {
                get
                {
                    return TypedNodeInstance;
                }
            }

            /// <summary>
            /// Throws if a node is already bound. The as cast returns null for a non-matching N,
            /// yet the node is still stored.
            /// </summary>
            public override N Instantiate<N>()
            {
                if (TypedNodeInstance != null)
                {
                    throw new System.InvalidOperationException("Node has already been instantiated");
                }
                global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T> NodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T>();
                TypedNodeInstance = NodeInstance;
                return NodeInstance as N;
            }

            /// <summary>
            /// Replaces any bound node, or throws ArgumentException for a node that is not
            /// ValueIndirectDecrement&lt;C, T&gt; with the same C and T.
            /// </summary>
            protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T> typedNodeInstance)
                {
                    TypedNodeInstance = typedNodeInstance;
                    return;
                }
                throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<C, T>)}");
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }

            /// <summary>
            /// Adds Variable to DecrementBase's input count.
            /// </summary>
            public override int NodeInputCount
            {
                get
                {
                    return base.NodeInputCount + 1;
                }
            }

            /// <summary>
            /// Once the base returns null, 0 selects Variable. Any larger index drops by one and
            /// yields null, so a deeper level sees its own relative index.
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
                    return Variable;
                }
                else
                {
                    index -= 1;
                }
                return null;
            }

            /// <summary>
            /// Display name shown for the node.
            /// </summary>
            public override string NodeName
            {
                get
                {
                    return "Indirect Decrement";
                }
            }

            /// <summary>
            /// Variable is created after the base members, matching its last slot in GetSyncMember.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Variable = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>>();
            }

            /// <summary>
            /// Sync member order: persistent, updateOrder and EnabledField, then the inherited
            /// OnWritten and OnFail at 3 and 4, then Variable at 5. Indices outside 0 to 5 throw.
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
                        return OnWritten;
                    case 4:
                        return OnFail;
                    case 5:
                        return Variable;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            /// <summary>
            /// Parameterless factory for a new component.
            /// </summary>
            public static ValueIndirectDecrement<C, T> __New()
            {
                return new ValueIndirectDecrement<C, T>();
            }
        }
    }
}
#pragma warning restore CS0109
