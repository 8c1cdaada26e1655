/*
 * Makes an eight-argument asynchronous method editable as a data-model node tied to a runtime
 * AsyncMethodProxy_006A node with matching type arguments. Each of eight synced references
 * supplies one delegate parameter from another node's output. The runtime node is created by
 * Instantiate or attached by AssociateInstanceInternal, one at a time, and released by
 * ClearInstance.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Here T0, T2, T4 and T7 are unmanaged and read from value outputs, while T1, T3, T5 and T6 read
/// from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.IrregularTuple3)]
public class AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    // The name is qualified with global because FrooxEngine inside this namespace means
    // FrooxEngine.FrooxEngine, where the same path leads to this proxy class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses to create a second runtime node while one is bound; ClearInstance has to come
        // first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_006A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = asyncMethodProxy_006A;
        // If the node is not an N, the caller receives null even though the node is now bound.
        return asyncMethodProxy_006A as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test requires identical type arguments, so a node from a different proxy family
        // or arity raises ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null result from the base is one of its own inputs; a null result means the index
        // has passed them, and it now counts from Arg0.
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
            // Returns null after taking off this class's eight inputs, so a later handler counts
            // from its own first input; for example, 12 becomes 4.
            index -= 8;
            return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 map to inherited members, then Arg0 to Arg7 take 5 to 12 in order. Any
        // other index, including a negative one, throws ArgumentOutOfRangeException.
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

    public static AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
