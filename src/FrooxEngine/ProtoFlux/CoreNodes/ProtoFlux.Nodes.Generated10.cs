/*
 * Wraps a runtime method-proxy node for an eight-argument Action as a synchronized component, with
 * one reference input per argument. Arg0 to Arg4 reference value outputs for the unmanaged T0 to
 * T4, and Arg5 to Arg7 reference object outputs. InitializeSyncMembers creates the Arg references,
 * which GetSyncMember and GetInputInternal then expose by index after the inherited ones.
 * TypedNodeInstance holds the node: Instantiate builds it, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it.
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
public class SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // The node class has the same simple name as this component but lives in the global
    // FrooxEngine.ProtoFlux.CoreNodes namespace, so the two are distinct types.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A component holds at most one node, so ClearInstance must run before another Instantiate
        // call or this throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00E = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = syncMethodProxy_00E;
        // Because the cast uses as, an N the node cannot be cast to returns null, yet the node
        // stays stored and the next Instantiate throws.
        return syncMethodProxy_00E as N;
    }

    // Binds an existing node instead of creating one; a node of another type leaves
    // TypedNodeInstance unchanged and throws ArgumentException naming the expected type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The eight added inputs must match the eight cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // Indices that fall among the base inputs are answered by the base and returned unchanged.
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
                // Past Arg7 the index is reduced by the eight inputs held here and null is
                // returned, so an index of 10 leaves 2 for any caller that continues counting.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_00E0()
    {
    }

    // The base members are set up first, then the eight Arg references; until this runs the Arg
    // fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Slots 0 to 4 are the inherited members and 5 to 12 the Args in order; inserting a member
    // shifts all later indices, and anything outside 0 to 12 throws ArgumentOutOfRangeException.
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

    // Static factory that returns a new component through the empty constructor, with no node
    // held.
    public static SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
