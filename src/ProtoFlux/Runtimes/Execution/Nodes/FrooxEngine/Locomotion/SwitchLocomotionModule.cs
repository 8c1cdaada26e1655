/*
 * Wraps a runtime action node with three inputs (a target user, a module name string and an
 * exact-match flag) and two impulse references, OnSwitched and OnNotFound, that name what runs
 * next. Inputs and impulses are indexed separately, each after the base class's own, and
 * NodeInputCount and NodeImpulseCount add three and two to match their switches. One runtime node
 * is bound into TypedNodeInstance at a time, and ClearInstance must run before Instantiate can
 * bind another.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Locomotion" })]
public class SwitchLocomotionModule : ActionNode<FrooxEngineContext>
{
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> TargetUser;
    public SyncRef<INodeObjectOutput<string>> ModuleName;
    // A value input, unlike the two object inputs above it; it is input slot 2.
    public SyncRef<INodeValueOutput<bool>> ExactMatch;
    // Impulse slot 0, with OnNotFound at slot 1; both hold INodeOperation references to the
    // operations to run.
    public SyncRef<INodeOperation> OnSwitched;
    public SyncRef<INodeOperation> OnNotFound;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Thrown when a node is still bound, rather than replacing it.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule switchLocomotionModule = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule();
        TypedNodeInstance = switchLocomotionModule;
        return switchLocomotionModule as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule switchLocomotionModule = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule;
        if (switchLocomotionModule != null)
        {
            TypedNodeInstance = switchLocomotionModule;
            return;
        }
        // Reached for a null node as well, since the as cast yields null for it.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These counts must stay equal to the cases in GetInputInternal and GetImpulseInternal, or
    // indices past them would be counted but resolve to null.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Runs only after the base returned null, so index is relative to this class: 0
        // TargetUser, 1 ModuleName, 2 ExactMatch.
        switch (index)
        {
            case 0:
                return TargetUser;
            case 1:
                return ModuleName;
            case 2:
                return ExactMatch;
            default:
                // A remaining index of 5 leaves as 2 for any further override, with null returned.
                index -= 3;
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
                return OnSwitched;
            case 1:
                return OnNotFound;
            default:
                // Impulses use their own index sequence, so a remaining 3 here leaves as 1
                // regardless of how many inputs exist.
                index -= 2;
                return null;
        }
    }
    protected override void InitializeSyncMembers()
    {
        // The base is initialized first, then every input and impulse reference is allocated so
        // GetSyncMember never returns null.
        base.InitializeSyncMembers();
        TargetUser = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
        ModuleName = new SyncRef<INodeObjectOutput<string>>();
        ExactMatch = new SyncRef<INodeValueOutput<bool>>();
        OnSwitched = new SyncRef<INodeOperation>();
        OnNotFound = new SyncRef<INodeOperation>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The base members sit at 0 to 2, then the inputs at 3 to 5 and the impulses at 6 and 7; 8
        // or more throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => TargetUser, 
            4 => ModuleName, 
            5 => ExactMatch, 
            6 => OnSwitched, 
            7 => OnNotFound, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static SwitchLocomotionModule __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.SwitchLocomotionModule();
    }
}
