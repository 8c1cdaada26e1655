/*
 * Holds the data-model component for a seven-argument async method proxy node whose delegate
 * returns a Task, and links it to one runtime node of the same type arguments. The link is made by
 * Instantiate or AssociateInstanceInternal and removed by ClearInstance. The seven argument
 * references follow the inherited members when inputs or sync members are looked up by index.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0169
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
{
    // The global:: prefix stops FrooxEngine from resolving to the nested FrooxEngine.FrooxEngine
    // namespace that contains this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws while a node is held. A mismatched N yields null from the cast, though
        // TypedNodeInstance is already assigned.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var tempVar = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = tempVar;
        return tempVar as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact closed generic node type is stored; any other node throws and leaves the
        // previous value.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> typedInstance)
            TypedNodeInstance = typedInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Value outputs are used for T0 and T1, the unmanaged-constrained parameters; T2 to T6 use
    // object outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are resolved first through the shared index. Then 0 to 6 return Arg0 to
        // Arg6, while 8 becomes 1 and returns null.
        var member = base.GetInputInternal(ref index);
        if (member != null)
            return member;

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
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    // Indexes 0 to 4 are inherited, 5 to 11 are the arguments, and anything else throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>();
}
