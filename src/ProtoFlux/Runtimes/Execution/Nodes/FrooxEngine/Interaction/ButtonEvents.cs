/*
 * Wraps a runtime button-event node as an engine component, holding its wiring as synchronized
 * references and outputs. One global reference selects the button, six impulse references name the
 * operations to run, and four outputs publish the source component and three point positions.
 * Instantiate or AssociateInstanceInternal binds a single runtime node into TypedNodeInstance, and
 * ClearInstance must run before Instantiate can bind again. Every indexed getter asks the base
 * class first, so this class's slots always come after the base's.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction" })]
public class ButtonEvents : VoidNode<FrooxEngineContext>
{
    public SyncRef<IGlobalValueProxy<IButton>> Button;
    public SyncRef<ISyncNodeOperation> Pressed;
    public SyncRef<ISyncNodeOperation> Pressing;
    public SyncRef<ISyncNodeOperation> Released;
    public SyncRef<ISyncNodeOperation> HoverEnter;
    public SyncRef<ISyncNodeOperation> HoverStay;
    public SyncRef<ISyncNodeOperation> HoverLeave;
    public NodeObjectOutput<Component> Source;
    public NodeValueOutput<float3> GlobalPoint;
    public NodeValueOutput<float2> LocalPoint;
    public NodeValueOutput<float2> NormalizedPoint;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents);
    // Holds the bound runtime node: null until Instantiate or AssociateInstanceInternal runs, and
    // set back to null by ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call without ClearInstance throws rather than replacing the bound node, so one
        // wrapper never drives two runtime nodes.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents buttonEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents();
        TypedNodeInstance = buttonEvents;
        // The as cast yields null when N is not a type the new node converts to, but
        // TypedNodeInstance stays set, so a later Instantiate still throws.
        return buttonEvents as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node and a node of another type both fail this cast and reach the
        // ArgumentException; unlike Instantiate, a successful match replaces any node already
        // bound.
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents buttonEvents = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents;
        if (buttonEvents != null)
        {
            TypedNodeInstance = buttonEvents;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Each count adds this class's slots to the base's and must equal the cases handled below:
    // four outputs, six impulses and one global reference.
    public override int NodeOutputCount => base.NodeOutputCount + 4;
    public override int NodeImpulseCount => base.NodeImpulseCount + 6;
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        switch (index)
        {
            case 0:
                return Source;
            case 1:
                return GlobalPoint;
            case 2:
                return LocalPoint;
            case 3:
                return NormalizedPoint;
            default:
                // Moves index past these four slots for any further override; for example, a
                // remaining index of 5 leaves as 1 and null is returned.
                index -= 4;
                return null;
        }
    }

    protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
        if (impulseInternal != null)
        {
            return impulseInternal;
        }
        switch (index)
        {
            case 0:
                return Pressed;
            case 1:
                return Pressing;
            case 2:
                return Released;
            case 3:
                return HoverEnter;
            case 4:
                return HoverStay;
            case 5:
                return HoverLeave;
            default:
                index -= 6;
                return null;
        }
    }

    protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
        if (globalRefInternal != null)
        {
            return globalRefInternal;
        }
        if (index == 0)
        {
            return Button;
        }
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Button = new SyncRef<IGlobalValueProxy<IButton>>();
        Pressed = new SyncRef<ISyncNodeOperation>();
        Pressing = new SyncRef<ISyncNodeOperation>();
        Released = new SyncRef<ISyncNodeOperation>();
        HoverEnter = new SyncRef<ISyncNodeOperation>();
        HoverStay = new SyncRef<ISyncNodeOperation>();
        HoverLeave = new SyncRef<ISyncNodeOperation>();
        Source = new NodeObjectOutput<Component>();
        GlobalPoint = new NodeValueOutput<float3>();
        LocalPoint = new NodeValueOutput<float2>();
        NormalizedPoint = new NodeValueOutput<float2>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are the base members and this class's members follow in declaration
        // order; any index past 13 throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Button, 
            4 => Pressed, 
            5 => Pressing, 
            6 => Released, 
            7 => HoverEnter, 
            8 => HoverStay, 
            9 => HoverLeave, 
            10 => Source, 
            11 => GlobalPoint, 
            12 => LocalPoint, 
            13 => NormalizedPoint, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Returns a new wrapper component, not a runtime node, and it has no TypedNodeInstance until
    // one is bound.
    public static ButtonEvents __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ButtonEvents();
    }
}
