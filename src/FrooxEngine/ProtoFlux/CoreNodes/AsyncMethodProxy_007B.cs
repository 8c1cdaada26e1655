/*
 * Provides the data-model component for a seven-argument async method proxy node whose delegate
 * returns a Task, bound to at most one runtime node with the same type arguments. The runtime node
 * is created by Instantiate or attached by AssociateInstanceInternal, stored in TypedNodeInstance,
 * and dropped by ClearInstance. The seven argument references come after the base members in the
 * input and sync-member indexing.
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
public class AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T2 : unmanaged
{
    // Without global:: this name would resolve through the enclosing FrooxEngine.FrooxEngine
    // namespace instead of naming the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call fails until ClearInstance resets the field. An N that does not fit makes
        // the method return null while the node stays recorded.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var tempVar = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = tempVar;
        return tempVar as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern test requires the exact closed generic node type; anything else raises
        // ArgumentException and leaves the stored node untouched.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> typedInstance)
            TypedNodeInstance = typedInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Arg2 is the only value-output reference, matching T2 as the only unmanaged-constrained
    // parameter.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are tried first through the shared ref index. After that, 0 to 6 map to Arg0
        // to Arg6; an index of 9 reaches the default branch, drops to 2, and returns null.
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
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    // Indexes 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6; any other index
    // throws.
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

    // Returns a new component with no runtime node attached; Instantiate or
    // AssociateInstanceInternal must supply one.
    public static AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>();
}
