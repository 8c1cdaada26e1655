/*
 * Seven-argument form of the AsyncMethodProxy_006A proxy, standing in for a runtime node with the
 * same type arguments. Seven synced references carry the delegate's parameters from other nodes'
 * outputs. The runtime node is bound by Instantiate or AssociateInstanceInternal, and cleared by
 * ClearInstance before a new one can be created.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2 and T4 are unmanaged and use value outputs; T1, T3, T5 and T6 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.IrregularTuple3)]
public class AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    // Without global, the path would resolve through FrooxEngine.FrooxEngine to this proxy instead
    // of the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling this while a node is bound throws, so ClearInstance must come first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_006A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = asyncMethodProxy_006A;
        // Gives null when the node cannot be cast to N, yet the binding above still holds.
        return asyncMethodProxy_006A as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The match requires these exact seven type arguments; anything else raises
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A null from the base means the index is past its inputs, and from here on it counts from
        // Arg0.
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
        default:
            // Takes off these seven inputs for whatever handler comes next; for example, 8 becomes
            // 1.
            index -= 7;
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
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arg0 to Arg6 follow the five inherited members at positions 5 to 11, in argument order.
        // Index 12 or a negative index throws.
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

    public static AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_006A<T0, T1, T2, T3, T4, T5, T6>();
    }
}
