/*
 * Wraps a breakable flow node that takes two inputs, a slot reference and a float intensity, after
 * its base inputs. It also implements IMappableNode. It creates or adopts the matching runtime
 * node and caches it until ClearInstance. Its flat synchronized-member order puts the inherited
 * Next member ahead of the two inputs.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Actions;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Haptics" })]
public class TriggerHapticsInHierarchy : ActionBreakableFlowNode<FrooxEngineContext>, IMappableNode
{
    // Both fields reference another node's output instead of storing a value: TargetHierarchy
    // takes an object output and RelativeIntensity a value output.
    public SyncRef<INodeObjectOutput<Slot>> TargetHierarchy;
    public SyncRef<INodeValueOutput<float>> RelativeIntensity;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsInHierarchy);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsInHierarchy TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if called again before ClearInstance. The node is cached before the as-cast, so an N
    // it cannot convert to gives null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsInHierarchy();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null and any other node type both fail the pattern and throw, and the cache is left
        // unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsInHierarchy typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics.TriggerHapticsInHierarchy)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base claims its indices first. For example, if it had no inputs, index 1 would
        // return RelativeIntensity and index 2 would fall to default and become 0 for a subclass.
        var parentInput = base.GetInputInternal(ref index);
        if (parentInput != null)
        {
            return parentInput;
        }

        switch (index)
        {
            case 0: return TargetHierarchy;
            case 1: return RelativeIntensity;
            default:
                // Subtracts this class's two inputs so the count stays consistent with
                // NodeInputCount's base plus 2.
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        TargetHierarchy = new SyncRef<INodeObjectOutput<Slot>>();
        RelativeIntensity = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Next comes from the flow base at index 3, so the two inputs occupy 4 and 5, and any
            // other index throws.
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return TargetHierarchy;
            case 5: return RelativeIntensity;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static TriggerHapticsInHierarchy __New()
    {
        return new TriggerHapticsInHierarchy();
    }
}
