/*
 * Same wrapper shape for an eight-argument async method returning a Task, differing only in which
 * arguments are value inputs. It keeps at most one runtime node. Instantiate builds it and refuses
 * to run again until ClearInstance resets it, while AssociateInstanceInternal adopts an existing
 * node of the exact type. Arguments follow the base inputs in GetInputInternal and the five
 * inherited members in GetSyncMember.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    /// <summary>
    /// T0, T5 and T6 are constrained to unmanaged and use value outputs. T1 to T4 and T7 use object
    /// outputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A second call without ClearInstance throws InvalidOperationException. A failed conversion to
    /// N returns null, yet the new node stays stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// The type test rejects null and every other node type with ArgumentException, without
    /// touching TypedNodeInstance.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> item)
        {
            TypedNodeInstance = item;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds exactly eight to the base count, one per argument, matching the cases in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Inputs the base does not claim are resolved here with the index relative to Arg0. Past Arg7,
    /// eight is subtracted and null returned, so an incoming 9 leaves 1.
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

    public AsyncMethodProxy_009E()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// The order is fixed: persistent, updateOrder, EnabledField, Next, Method, then Arg0 to Arg7
    /// at 5 to 12. Anything else throws ArgumentOutOfRangeException.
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

    public static AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
