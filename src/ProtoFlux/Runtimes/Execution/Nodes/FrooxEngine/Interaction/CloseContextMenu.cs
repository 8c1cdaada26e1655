/*
 * Wraps a runtime action-flow node whose one input, Summoner, is a reference to another node's
 * output that supplies an IWorldElement. TypedNodeInstance holds one bound runtime node, and the
 * input is reached by index after the base class's inputs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction" })]
public class CloseContextMenu : ActionFlowNode<FrooxEngineContext>
{
    // The only input this class adds: slot 0 in GetInputInternal, counted by the extra one in
    // NodeInputCount.
    public SyncRef<INodeObjectOutput<IWorldElement>> Summoner;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu closeContextMenu = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu();
        TypedNodeInstance = closeContextMenu;
        return closeContextMenu as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu closeContextMenu = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu;
        // A null node fails this check as well as a node of the wrong type, and both end in the
        // ArgumentException.
        if (closeContextMenu != null)
        {
            TypedNodeInstance = closeContextMenu;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu));
    }

    public override void ClearInstance()
    {
        // Clearing the binding lets a later Instantiate create a fresh runtime node instead of
        // throwing.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Summoner;
        }
        // Moves index past this class's single slot, so a remaining 2 leaves as 1 for any further
        // override.
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Summoner = new SyncRef<INodeObjectOutput<IWorldElement>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Next at index 3 is not declared here and so comes from the base class; Summoner follows
        // at 4.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Next, 
            4 => Summoner, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static CloseContextMenu __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CloseContextMenu();
    }
}
