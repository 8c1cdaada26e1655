/*
 * Lets an asynchronous method of eight arguments be edited as a data-model node that mirrors a
 * runtime AsyncMethodProxy_0069 node with the same type arguments. Eight synced references, one
 * per delegate parameter, point at the node outputs that supply the arguments. The runtime node is
 * bound once, by Instantiate or AssociateInstanceInternal, and stays bound until ClearInstance
 * drops it.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T2, T4 and T7 are the unmanaged parameters, and exactly those slots read from value outputs;
/// the other slots read from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.IrregularTuple3)]
public class AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    // Inside this namespace the name FrooxEngine resolves to FrooxEngine.FrooxEngine, so without
    // the global qualifier the path would name this proxy class, not the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call made without ClearInstance first throws instead of replacing the bound
        // node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_0069 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = asyncMethodProxy_0069;
        // Returns null rather than throwing when the node cannot be cast to N, and the node stays
        // bound either way.
        return asyncMethodProxy_0069 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only a node with the exact same eight type arguments; any other node raises
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first; a null result means the index lies past its inputs, and
        // the index is then read relative to this class's inputs.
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
            // Moves the index past these eight inputs for the next handler in the chain; for
            // example, 10 leaves as 2.
            index -= 8;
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
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 are inherited members and 5 to 12 are Arg0 to Arg7, so adding or
        // reordering an argument shifts every later index; 13 throws.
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

    public static AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
