/*
 * Provides the data-model wrapper for a five-argument async method proxy whose delegate is
 * Func<T0, T1, T2, T3, T4, Task>, bound to the runtime node of the same name under
 * global::FrooxEngine.ProtoFlux.CoreNodes. It follows the same cycle as the AsyncMethodProxy_0011
 * wrappers. Instantiate or AssociateInstanceInternal sets the single node, and ClearInstance drops
 * it. Inputs and sync members list the base ones before Arg0 to Arg4.
 */
using System;
using ProtoFlux.Core;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
#pragma warning disable IDE0130
#pragma warning disable CS1591
#pragma warning disable CS1573

/// <summary>
/// Differs from the five-argument AsyncMethodProxy_0011 only in which parameters are unmanaged:
/// here T0, T2 and T3 use value outputs, while T1 and T4 use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0012<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
{
    // Arg0 is a value output and Arg1 an object output, matching the constraints above. Changing a
    // constraint means changing the matching SyncRef type both here and in InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N: class
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4>();
        TypedNodeInstance = n;
        return n as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4> n)
            TypedNodeInstance = n;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 5;
    // Same lookup as the other five-argument wrapper: base first, then local 0 to 4, then
    // UndoIndexOffset with 5.
    protected override ISyncRef GetInputInternal(ref int index) => 
        base.GetInputInternal(ref index) ?? index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            _ => UndoIndexOffset(ref index, 5),
        };

    public override string NodeName => "Async Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    }
    // Indices 0 to 4 are the inherited members and 5 to 9 are Arg0 to Arg4, the same numbering as
    // the other five-argument wrapper.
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncMethodProxy_0012<T0, T1, T2, T3, T4> __New() => new AsyncMethodProxy_0012<T0, T1, T2, T3, T4>();

}
#pragma warning restore IDE0130
#pragma warning restore CS1591
#pragma warning restore CS1573
