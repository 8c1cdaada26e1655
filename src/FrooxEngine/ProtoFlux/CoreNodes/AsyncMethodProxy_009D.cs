/*
 * Data-model wrapper for an async method proxy node whose method takes eight arguments and returns
 * a Task, with one input reference per argument. It holds at most one runtime node at a time.
 * Instantiate creates that node, AssociateInstanceInternal binds one made elsewhere, and
 * ClearInstance drops it so another can be created. The arguments are reachable two ways: through
 * GetInputInternal after the base inputs, and through GetSyncMember after the five inherited
 * members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    /// <summary>
    /// Type parameters constrained to unmanaged (T1, T5 and T6 here) take value outputs. The
    /// others, including T0, take object outputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// Names the runtime node class, which lives in a different namespace from this wrapper.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws while a node is held, so ClearInstance must run before a second call. The node is
    /// stored before the cast, so if it is not an N the caller gets null while TypedNodeInstance
    /// still holds it.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Only this exact generic node type is accepted. Any other node, or null, raises
    /// ArgumentException and leaves the held instance as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> item)
        {
            TypedNodeInstance = item;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// The base gets the index first, by reference. When it returns null, the index counts from
    /// Arg0: 3 gives Arg3, while 10 gives null and leaves the index at 2.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_009D()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Indexes 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7, so Arg3 is at 8. Any
    /// index outside 0 to 12 throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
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
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
