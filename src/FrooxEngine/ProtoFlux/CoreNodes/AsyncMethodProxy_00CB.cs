/*
 * Wraps a runtime async method proxy node whose proxied delegate takes eight arguments and returns
 * a Task, and exposes each argument as a synchronized reference to an output node. Only T2, T4 and
 * T5 are constrained to unmanaged, and those three bind to value outputs; the other five,
 * including T0 and T1, bind to object outputs. One typed runtime instance is held at a time.
 * Instantiate creates it, AssociateInstanceInternal attaches one built elsewhere, and
 * ClearInstance releases it. Input and sync member lookups place the inherited entries ahead of
 * Arg0 to Arg7.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>);
        }
    }

    // Shared by NodeInstance, Instantiate and AssociateInstanceInternal. Only this class can
    // assign it, through those two methods and ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is stored. Call ClearInstance
        // first to rebuild.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        // The instance is stored before the cast. If N does not match the node type, the as cast
        // returns null, but TypedNodeInstance still holds the new node.
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>;
        // A null node and a node of any other class both fail the as cast and land here. The
        // previously stored instance is left unchanged.
        if (val == null)
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }
        TypedNodeInstance = val;
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must stay in step with the eight cases in GetInputInternal. Adding an argument means raising
    // this count and extending the switch together.
    public override int NodeInputCount => base.NodeInputCount + 8;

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
                // For example, an index of 8 after the base call becomes 0, counted past these
                // eight inputs.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The order is fixed: inherited members take indices 0 to 4, and index 5 is Arg0 through
        // index 12, which is Arg7. Indices below 0 or above 12 throw.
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

    // Static factory returning a new wrapper with this class's generic arguments.
    public static AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
