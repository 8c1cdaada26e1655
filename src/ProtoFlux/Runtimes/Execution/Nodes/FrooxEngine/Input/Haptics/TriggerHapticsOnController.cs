/*
 * Wraps a breakable flow node that takes two inputs after its base inputs: a Chirality side and a
 * float intensity. It creates or adopts the matching runtime node, caches it in TypedNodeInstance,
 * and clears it on ClearInstance. GetSyncMember numbers the base members, the inherited Next, and
 * then the two inputs.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Actions;
using Renderite.Shared;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Haptics" })]
public class TriggerHapticsOnController : ActionBreakableFlowNode<FrooxEngineContext>
{
    // Side references another node's Chirality value output and RelativeIntensity a float value
    // output; neither holds a value directly.
    public SyncRef<INodeValueOutput<Chirality>> Side;
    public SyncRef<INodeValueOutput<float>> RelativeIntensity;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsOnController);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsOnController TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Refuses a second creation while an instance is cached. Caching happens before the as-cast,
    // so an incompatible N yields null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsOnController();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Throws ArgumentException for null or for any node that is not this runtime type.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsOnController typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsOnController)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are resolved first. If the base had none, index 0 would return Side, and
        // index 3 would reach default and leave 1 for a subclass.
        var parentInput = base.GetInputInternal(ref index);
        if (parentInput != null)
        {
            return parentInput;
        }

        switch (index)
        {
            case 0: return Side;
            case 1: return RelativeIntensity;
            default:
                // Keeps the index relative for subclasses by removing the two inputs handled here,
                // consistent with NodeInputCount.
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Side = new SyncRef<INodeValueOutput<Chirality>>();
        RelativeIntensity = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Indices 0 to 3 come from the base layers, with Next at 3, and 4 and 5 are Side and
            // RelativeIntensity; reordering them would change every index callers use.
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Side;
            case 5: return RelativeIntensity;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static TriggerHapticsOnController __New()
    {
        return new TriggerHapticsOnController();
    }
}
