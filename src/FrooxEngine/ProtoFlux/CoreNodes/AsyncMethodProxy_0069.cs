/*
 * Seven-argument form of the AsyncMethodProxy_0069 proxy, mirroring a runtime node of the same
 * name and type arguments. Seven synced references feed the delegate's parameters from other
 * nodes' outputs. Instantiate or AssociateInstanceInternal binds the runtime node once, and
 * ClearInstance must run before it can be bound again.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Value outputs are used exactly for T1, T2 and T4, the parameters constrained to unmanaged; T0,
/// T3, T5 and T6 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.IrregularTuple3)]
public class AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    // The global prefix keeps the name from resolving to FrooxEngine.FrooxEngine, which would
    // point back at this proxy type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already bound, so a bound node is never silently replaced.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_0069 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = asyncMethodProxy_0069;
        // Casting with as gives null for an incompatible N, but TypedNodeInstance is still set.
        return asyncMethodProxy_0069 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a node with these same seven type arguments is accepted; the eight-argument variant
        // is rejected with ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base returns null, the index has gone past the base inputs, so 0 here selects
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
            // Subtracts this class's seven inputs before returning null; for example, 9 becomes 2.
            index -= 7;
            return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arg0 to Arg6 occupy positions 5 to 11, after the five inherited members. The positions
        // follow argument order, so inserting an argument moves those after it, and 12 or more
        // throws.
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

    public static AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6>();
    }
}
