/*
 * Builds the wrapper for a seven-argument async method proxy node returning a Task, where each
 * delegate parameter is supplied by a synchronized reference to another node's output. Only T1 and
 * T4 are unmanaged and link to value outputs, and the other five link to object outputs.
 * Instantiate or AssociateInstanceInternal records the single runtime node in TypedNodeInstance,
 * and ClearInstance clears it. GetInputInternal gives the base class the first indices, and
 * GetSyncMember lists the inherited members before Arg0 to Arg6.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T4 : unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // This refuses to create a second runtime node while one is bound, so ClearInstance is
        // required first.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        // If the requested N does not fit, the caller receives null, yet the new node is kept as
        // the bound instance.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // An incompatible node raises an ArgumentException before any assignment, so the previous
        // binding survives.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Seven argument slots follow the base inputs, and the switch in GetInputInternal must cover
    /// the same seven.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first; when it yields null, the index is taken
        // relative to this class, with 0 selecting Arg0.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // The index is beyond Arg6, so 7 is subtracted to pass the remainder back; an
                // incoming 8 leaves as 1, with null returned.
                index -= 7;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members come first, then one reference per argument with the output kind its
        // field declares.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Member numbers start with the five inherited members at 0 to 4, putting Arg0 at 5 and
        // Arg6 at 11, and 12 or any negative index throws.
        return index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException(),
        };
    }
}
