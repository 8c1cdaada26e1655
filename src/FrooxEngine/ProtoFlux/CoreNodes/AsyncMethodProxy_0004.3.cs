/*
 * Exposes a seven-argument asynchronous method proxy node as a synchronized data-model component,
 * with one reference field per argument that points at the output feeding it. T2 has no unmanaged
 * constraint and so binds to an object output, while the other six bind to value outputs. The
 * runtime node is either created by Instantiate or attached by AssociateInstanceInternal, stored
 * in TypedNodeInstance, and released by ClearInstance. Input and member lookups place the seven
 * arguments after the inherited entries.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Raw)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // The global:: path names the runtime node in FrooxEngine.ProtoFlux.CoreNodes, which has the
    // same simple name as this wrapper class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling this twice without ClearInstance throws, so the stored node is never silently
        // swapped.
        if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = value;
        return value as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6> node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added seven has to match the seven cases handled in GetInputInternal, or indices past
    // the base range would be counted but never resolved.
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base handles its own indices first and may adjust index through the reference before
        // the local switch reads it.
        if (base.GetInputInternal(ref index) is ISyncRef result)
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
        }

        // Nothing local matched, so seven is taken off before returning null; for example, a
        // remaining index of 9 leaves as 2.
        index -= 7;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0004()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are created first, so both the inherited members and these references
        // exist before GetSyncMember serves them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members and 5 to 11 are Arg0 to Arg6; any other value,
        // negatives included, throws.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5, T6>();
}
