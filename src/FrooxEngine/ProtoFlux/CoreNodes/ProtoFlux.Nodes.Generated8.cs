/*
 * Wraps a runtime method-proxy node for an eight-argument Action as a synchronized component with
 * one reference input per argument. T0 and T5 are unmanaged and referenced as value outputs, while
 * T1 to T4, T6 and T7 have no constraint and are referenced as object outputs.
 * InitializeSyncMembers creates these references, and GetSyncMember and GetInputInternal reach
 * them by index after the inherited entries. TypedNodeInstance holds the node, set by Instantiate
 * or AssociateInstanceInternal and cleared by ClearInstance.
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
public class SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    // Arg5 is a value output for the unmanaged T5, the only value-kind argument apart from Arg0.
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // The reported node class has this component's simple name but comes from the global
    // FrooxEngine.ProtoFlux.CoreNodes namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws while a node is held, so a rebuild needs ClearInstance first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00DE = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = syncMethodProxy_00DE;
        // If N is not compatible with the node type, as gives null, though TypedNodeInstance
        // already refers to the new node.
        return syncMethodProxy_00DE as N;
    }

    // Binds a node built elsewhere; a node of the wrong type throws ArgumentException and leaves
    // the current instance in place.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base count grows by eight for the Arg inputs, which must match the cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // Base inputs are resolved first and returned as is.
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
                // An index past Arg7 is reduced by 8 and null returned, for example 8 leaves 0 for
                // whatever resolves inputs beyond this class.
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_00DE()
    {
    }

    // Runs the base setup, then creates each Arg reference; until then those fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Five inherited members at 0 to 4, then Arg0 to Arg7 at 5 to 12; adding a member shifts later
    // indices, and any other index throws ArgumentOutOfRangeException.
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
    public static SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
