/*
 * Defines the data-model component for an eight-argument async method proxy node and pairs it with
 * at most one runtime node of the same type arguments. TypedNodeInstance is filled by Instantiate
 * or AssociateInstanceInternal and emptied by ClearInstance. The argument references are exposed
 * to input lookup after the base inputs and to sync-member lookup after five inherited members.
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
public class AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T2 : unmanaged
    where T7 : unmanaged
{
    // global:: keeps FrooxEngine from binding to the nested FrooxEngine.FrooxEngine namespace that
    // encloses this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This check throws while a node is still held. If N is incompatible, the cast gives null,
        // yet TypedNodeInstance has already been set.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var tempVar = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = tempVar;
        return tempVar as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of any other type, including the same proxy closed over different type arguments,
        // throws instead of being stored.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
            TypedNodeInstance = typedInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Only T2 and T7 are constrained to unmanaged, so only Arg2 and Arg7 reference value outputs;
    // T0 included, all others reference object outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    // This adds eight to the base count, which must agree with the eight cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The ref index is shared with the base. Once the base returns null, 0 to 7 select the
        // arguments; otherwise 8 is subtracted, so an index of 9 leaves 1 for whatever is resolved
        // next.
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
            case 7: return Arg7;
            default:
                index -= 8;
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
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Indexes 0 to 4 return inherited members and 5 to 12 return Arg0 to Arg7; 13 and above, or
    // negatives, throw ArgumentOutOfRangeException.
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
            case 12: return Arg7;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>();
}
