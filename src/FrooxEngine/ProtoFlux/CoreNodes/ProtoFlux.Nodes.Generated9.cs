/*
 * Wraps a runtime method-proxy node for an eight-argument Action as a synchronized component, with
 * one reference input per argument. Only T5 is unmanaged and referenced as a value output; every
 * other argument is an object output with no constraint. InitializeSyncMembers creates the eight
 * references, and GetSyncMember and GetInputInternal expose them by index after the inherited
 * entries. The node is held in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal
 * and cleared by ClearInstance.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Numerics;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Display;
using Renderite.Shared;

#pragma warning disable CS0108, CS9107
#pragma warning disable CD0002
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T5 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    // The sole value-output reference; it matches the unmanaged constraint on T5.
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Returns the node class from the global FrooxEngine.ProtoFlux.CoreNodes namespace, a
    // different type from this component.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A component builds its node only once; with one held, this throws until ClearInstance
        // runs.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00DF = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = syncMethodProxy_00DF;
        // The as cast yields null for a mismatched N, while the created node stays assigned.
        return syncMethodProxy_00DF as N;
    }

    // Adopts an existing node of the exact node type; any other node throws ArgumentException and
    // leaves TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight more inputs than the base, one per Arg, matching the switch cases below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // Indices the base recognises are returned straight from the base.
        if ((result = base.GetInputInternal(ref index)) != null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
            default:
                // Beyond the eight Args the index shrinks by 8 and null is returned, so 11 leaves
                // 3 for a caller that continues counting.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_00DF()
    {
    }

    // Creates the Arg references after the base members; until this runs, GetSyncMember returns
    // null for slots 5 to 12.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Inherited members fill 0 to 4 and the Args 5 to 12 in argument order; reordering changes
    // their indices, and anything outside 0 to 12 throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => Next, 
        4 => Method, 
        5 => Arg0, 
        6 => Arg1, 
        7 => Arg2, 
        8 => Arg3, 
        9 => Arg4, 
        10 => Arg5, 
        11 => Arg6, 
        12 => Arg7, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    // Static factory that creates the component with no node held.
    public static SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
