/*
 * Wraps a runtime method-proxy node for an eight-argument Action as a synchronized component with
 * one reference input per argument. T0 is unconstrained and referenced as an object output, T1 to
 * T4 are unmanaged value outputs, and T5 to T7 are object outputs again. The Arg references exist
 * only after InitializeSyncMembers, and they are reached by index through GetSyncMember and
 * GetInputInternal, after the inherited entries. The node itself sits in TypedNodeInstance, filled
 * by Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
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
public class SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    // The object-output reference for the first argument; T0 has no unmanaged constraint here,
    // unlike T1 to T4.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Reports the node class from the global FrooxEngine.ProtoFlux.CoreNodes namespace, a type
    // separate from this component despite the shared name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Rejects a second instantiation while a node is held; call ClearInstance first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00E = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = syncMethodProxy_00E;
        // A mismatched N yields null here while the new node remains assigned.
        return syncMethodProxy_00E as N;
    }

    // Adopts an already built node; if its type differs, TypedNodeInstance keeps its previous
    // value and ArgumentException is thrown.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This count rises by eight for the Arg inputs and must stay equal to the number of switch
    // cases below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // The base gets the first chance at the index; a non-null result means it named a base
        // input.
        if ((result = base.GetInputInternal(ref index)) != null)
        {
            return result;
        }
        // From here the index counts from Arg0, so 4 yields Arg4.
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
                // An index beyond Arg7 loses the eight inputs counted here and null is returned,
                // for example 9 becomes 1 for whatever resolves inputs after this class.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_00E1()
    {
    }

    // The Arg references are built after the base members, so GetSyncMember returns null for slots
    // 5 to 12 until this has run.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Order is fixed: five inherited members, then Arg0 to Arg7 at 5 to 12. Reordering shifts
    // later indices, and any other index throws ArgumentOutOfRangeException.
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

    // Static factory returning a new component with no node instance held.
    public static SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
