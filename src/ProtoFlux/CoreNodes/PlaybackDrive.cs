/*
 * Editor-side wrapper for a ProtoFlux media node that drives a SyncPlayback, paired with a runtime
 * PlaybackDrive in TypedNodeInstance. It declares six inputs, one output, three operations and
 * three impulse references. InitializeSyncMembers creates each of them, and the Get*Internal
 * methods expose them by index after the base class's own members. The nested Proxy component
 * carries an ElementDrive over SyncPlayback. Load converts saved data: a DriveTarget entry becomes
 * the Target input, and a _drive entry is restored into a newly attached Proxy.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Media")]
public partial class PlaybackDrive : ProxyVoidNode<FrooxEngineContext, PlaybackDrive.Proxy>, IProtoFluxLegacyLoader
{
    // The component on the node's slot that holds the drive; its Node points back at this node.
    public class Proxy : ProtoFluxEngineProxy
    {
        /// <summary>
        /// Created in InitializeSyncMembers; Load fills it from a saved _drive entry.
        /// </summary>
        public ElementDrive<SyncPlayback> Drive;

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Drive = new ElementDrive<SyncPlayback>();
        }
    }

    /// <summary>
    /// Input references to other nodes' outputs; their order matches GetInputInternal indices 0–5
    /// and sync members 3–8.
    /// </summary>
    public SyncRef<INodeObjectOutput<SyncPlayback>> Target;
    public SyncRef<INodeValueOutput<float>> NormalizedPosition;
    public SyncRef<INodeValueOutput<float>> MaximumPositionError;
    public SyncRef<INodeValueOutput<float>> Speed;
    public SyncRef<INodeValueOutput<bool>> Play;
    public SyncRef<INodeValueOutput<bool>> Loop;

    /// <summary>
    /// The one output, returned by GetOutputInternal at index 0.
    /// </summary>
    public NodeValueOutput<bool> IsDriving;

    /// <summary>
    /// Operations other nodes can trigger, indexed 0–2 in GetOperationInternal.
    /// </summary>
    public SyncNodeOperation StartDrive;
    public SyncNodeOperation StopDrive;
    public SyncNodeOperation ForceResync;

    /// <summary>
    /// References to operations on other nodes, exposed as impulses 0–2 by GetImpulseInternal.
    /// </summary>
    public SyncRef<INodeOperation> OnStartDrive;
    public SyncRef<INodeOperation> OnStopDrive;
    public SyncRef<INodeOperation> OnResync;

    /// <summary>
    /// Base data loads first, then two optional keys. The DriveTarget key is loaded into Target
    /// after reporting the name change through onRemapped. The _drive key causes a Proxy to be
    /// attached.
    /// </summary>
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        base.Load(node, control);
        if (node.ContainsKey("DriveTarget"))
        {
            onRemapped("Target", "DriveTarget");
            Target.Load(node["DriveTarget"], control);
        }
        if (node.ContainsKey("_drive"))
        {
            // A fresh Proxy is attached on each load that has _drive. Its Node is set to this node
            // before the saved drive state is loaded into it, so the proxy points back here.
            Proxy proxy = base.Slot.AttachComponent<Proxy>();
            proxy.Node.Target = this;
            proxy.Drive.Load(node["_drive"], control);
        }
    }

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive);

    public global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive();
        TypedNodeInstance = newInstance;
        return newInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive newInstance)
        {
            TypedNodeInstance = newInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.PlaybackDrive)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// These added counts must match the cases handled below: 6 inputs, 1 output, 3 impulses, 3
    /// operations. A mismatch would make index lookups return the wrong members or null.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

    public override int NodeOperationCount => base.NodeOperationCount + 3;

    /// <summary>
    /// Base inputs come first. When the base finds no match it has already lowered index past its
    /// own entries, so 0–5 here map to Target through Loop. For a larger index, 6 is subtracted and
    /// null is returned so a derived class can continue. For example, with no base inputs, index 7
    /// returns null with index left at 1.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Target;
            case 1:
                return NormalizedPosition;
            case 2:
                return MaximumPositionError;
            case 3:
                return Speed;
            case 4:
                return Play;
            case 5:
                return Loop;
            default:
                index -= 6;
                return null;
        }
    }

    /// <summary>
    /// Same scheme as inputs, with one entry: 0 is IsDriving, and otherwise index drops by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput != null)
        {
            return nodeOutput;
        }
        if (index == 0)
        {
            return IsDriving;
        }
        index--;
        return null;
    }

    /// <summary>
    /// Impulses follow the base ones: 0–2 map to OnStartDrive, OnStopDrive and OnResync; past that,
    /// index drops by 3.
    /// </summary>
    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        switch (index)
        {
            case 0:
                return OnStartDrive;
            case 1:
                return OnStopDrive;
            case 2:
                return OnResync;
            default:
                index -= 3;
                return null;
        }
    }

    /// <summary>
    /// Operations 0–2 map to StartDrive, StopDrive and ForceResync after the base operations; past
    /// that, index drops by 3.
    /// </summary>
    protected override INodeOperation GetOperationInternal(ref int index)
    {
        INodeOperation operation = base.GetOperationInternal(ref index);
        if (operation != null)
        {
            return operation;
        }
        switch (index)
        {
            case 0:
                return StartDrive;
            case 1:
                return StopDrive;
            case 2:
                return ForceResync;
            default:
                index -= 3;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Target = new SyncRef<INodeObjectOutput<SyncPlayback>>();
        NormalizedPosition = new SyncRef<INodeValueOutput<float>>();
        MaximumPositionError = new SyncRef<INodeValueOutput<float>>();
        Speed = new SyncRef<INodeValueOutput<float>>();
        Play = new SyncRef<INodeValueOutput<bool>>();
        Loop = new SyncRef<INodeValueOutput<bool>>();
        IsDriving = new NodeValueOutput<bool>();
        StartDrive = new SyncNodeOperation();
        StopDrive = new SyncNodeOperation();
        ForceResync = new SyncNodeOperation();
        OnStartDrive = new SyncRef<INodeOperation>();
        OnStopDrive = new SyncRef<INodeOperation>();
        OnResync = new SyncRef<INodeOperation>();
    }

    /// <summary>
    /// Indices 0–2 are base members. Indices 3–15 follow the declaration order from Target to
    /// OnResync, and any other index throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            3 => Target,
            4 => NormalizedPosition,
            5 => MaximumPositionError,
            6 => Speed,
            7 => Play,
            8 => Loop,
            9 => IsDriving,
            10 => StartDrive,
            11 => StopDrive,
            12 => ForceResync,
            13 => OnStartDrive,
            14 => OnStopDrive,
            15 => OnResync,
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static PlaybackDrive __New()
    {
        return new PlaybackDrive();
    }
}
