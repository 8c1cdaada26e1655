/*
 * Wraps a runtime method-proxy node for an eight-argument Action as a synchronized component
 * exposing one reference input per argument. Only T1 and T5 to T7 lack the unmanaged constraint
 * and are referenced as object outputs; T0 and T2 to T4 are value outputs. InitializeSyncMembers
 * creates the references, and GetSyncMember and GetInputInternal index them after the inherited
 * entries. Instantiate or AssociateInstanceInternal puts the node into TypedNodeInstance, and
 * ClearInstance removes it.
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
public class SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    // The second argument is an object output, between value outputs at Arg0 and Arg2, matching
    // the missing constraint on T1.
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Names the node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace, not this
    // component type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one node per component: while TypedNodeInstance is set this throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00E = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = syncMethodProxy_00E;
        // The as cast returns null for an incompatible N, but the node has already been stored.
        return syncMethodProxy_00E as N;
    }

    // Accepts only a node of the exact generic node type; any other node throws ArgumentException
    // and the held instance is kept.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the eight Arg inputs to the base count, in step with the eight switch cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // If the base resolves the index to one of its own inputs, that input is returned.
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
                index -= 8;
                // Past the eight Args the index drops by 8 and null is returned, so 12 leaves 4
                // for a caller that continues the count.
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_00E2()
    {
    }

    // Base members come first, then each Arg reference with the output kind its type parameter
    // allows; before this the Arg fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Slots 0 to 4 belong to the base, and 5 to 12 hold the Args in order. A new member shifts
    // every later index, and out-of-range indices throw ArgumentOutOfRangeException.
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

    // Static factory that builds a component through the empty constructor, leaving
    // TypedNodeInstance null.
    public static SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
