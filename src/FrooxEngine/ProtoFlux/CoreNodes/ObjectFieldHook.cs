/*
 * Object-typed field hook node built on FieldHookBase<T>. It adds an input, Source, that
 * references an object output of type T, and an object output, HookedValue, of the same type. The
 * base class supplies Target, IsDriving, StartDrive, StopDrive, OnStartDrive, OnStopDrive and
 * OnHook, which come before these two in the sync member table. Instantiate creates the runtime
 * ObjectFieldHook<T> of the global namespace and stores it until ClearInstance clears it.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ObjectFieldHook<T> : FieldHookBase<T>
{
    // Reference to another node's object output of type T.
    public SyncRef<INodeObjectOutput<T>> Source;

    // Output exposed to downstream nodes. It is created together with Source in
    // InitializeSyncMembers.
    public NodeObjectOutput<T> HookedValue;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Each data-model node holds one runtime node, so a second call before ClearInstance
        // throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T>();
        TypedNodeInstance = associatedNode;
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T>;
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldHook<T>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These are the base counts plus one input and one output. Each must match the slot its lookup
    // method serves.
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // If the base leaves 0, this is Source. Otherwise the index drops by one and null goes
        // back to the caller.
        if (index == 0)
        {
            return Source;
        }

        index--;                                   
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Outputs follow the same convention: index 0 after the base outputs is HookedValue.
        if (index == 0)
        {
            return HookedValue;
        }

        index--;                                   
        return null;
    }

    public ObjectFieldHook()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Source = new SyncRef<INodeObjectOutput<T>>();
        HookedValue = new NodeObjectOutput<T>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 3 to 9 are the members inherited from FieldHookBase, so Source is 10 and
        // HookedValue is 11. Inserting a base member shifts both.
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Target;
            case 4:
                return IsDriving;
            case 5:
                return StartDrive;
            case 6:
                return StopDrive;
            case 7:
                return OnStartDrive;
            case 8:
                return OnStopDrive;
            case 9:
                return OnHook;
            case 10:
                return Source;
            case 11:
                return HookedValue;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns the data-model node, not a runtime instance.
    public static ObjectFieldHook<T> __New()
    {
        return new ObjectFieldHook<T>();
    }
}
