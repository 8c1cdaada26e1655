/*
 * Bridges the synced graph and one runtime color node. It holds a synced reference to a
 * colorX-valued output, which it reports to the graph as its only extra input. Instantiate creates
 * the runtime node, or AssociateInstanceInternal adopts an existing one, and either way it is
 * stored in TypedNodeInstance. ClearInstance empties that slot, and NodeInstance exposes it as a
 * plain INode. The Color reference exists only after InitializeSyncMembers has run, so
 * GetInputInternal and GetSyncMember depend on that call having happened first.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
    public class InvertColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
    {
        // Synced link to the output that supplies the color; it is input 0 of this class and sync
        // member 3.
        public SyncRef<INodeValueOutput<colorX>> Color;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Calling this twice without ClearInstance in between throws, so one wrapper never
            // owns two runtime nodes.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX();
            TypedNodeInstance = instance;
            // If N is not a type the runtime node converts to, the caller gets null while the new
            // instance is still stored.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColorX)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Must match the one extra input that GetInputInternal can return, which is Color.
        public override int NodeInputCount => base.NodeInputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null) return syncRef;
            if (index == 0) return Color;
            index -= 1;
            return null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Color = new SyncRef<INodeValueOutput<colorX>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Color,
                _ => throw new ArgumentOutOfRangeException(),
            };
        }
    }
}
