/*
 * Proxy for a runtime AsyncMethodProxy_006B node whose delegate is an asynchronous method of seven
 * arguments. Seven synced references, matching the delegate parameters in order, point at the
 * outputs that provide the arguments. Instantiate or AssociateInstanceInternal binds a single
 * runtime node at a time, and ClearInstance releases it.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2 and T4 are constrained to unmanaged, and only those two slots read from value outputs;
/// the other five read from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.IrregularTuple3)]
public class AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    // The global prefix is required because FrooxEngine inside this namespace means
    // FrooxEngine.FrooxEngine, and the same path there names this proxy class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws when a node is already bound, so the existing instance is never overwritten.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_006B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = asyncMethodProxy_006B;
        // An incompatible N gives null here, though the new node remains bound.
        return asyncMethodProxy_006B as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Requires the same seven type arguments, so a node of any other type raises
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first; once it returns null, the index counts from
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
            // Returns null after taking off the seven inputs of this class; for example, 7 becomes
            // 0 for the next handler.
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
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 5 to 11 hold Arg0 to Arg6 in order after the five inherited members, so
        // reordering arguments changes these positions; any other index throws.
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

    public static AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6>();
    }
}
