/*
 * Wraps an asynchronous method proxy node, whose delegate takes eight arguments T0 to T7 and
 * returns a Task, and exposes each argument as a synchronized reference to another node's output.
 * Arguments whose type parameter is constrained to unmanaged (T3, T4, T6) reference value outputs,
 * and the rest reference object outputs. InitializeSyncMembers creates the references. Instantiate
 * or AssociateInstanceInternal then binds one runtime node, and ClearInstance unbinds it so
 * another can be bound.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.D4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Arg0 to Arg7 follow the delegate's parameter order, so the output behind each one must carry
    // the type at that position.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // The runtime node has the same simple name as this class but sits in
    // FrooxEngine.ProtoFlux.CoreNodes, and the global:: prefix selects it rather than this
    // data-model class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Binding happens once: a second call throws until ClearInstance has reset the stored
        // node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = asyncMethodProxy;
        return asyncMethodProxy as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node also fails this pattern and ends in the ArgumentException, which leaves any
        // earlier binding unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class answers for its own inputs first. When it returns null, this code treats
        // index as counting from Arg0, so 0 means Arg0. A remaining index of 10 reaches the
        // default, which subtracts the eight local inputs and leaves 2 for any further subclass.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    // Indices 0 to 4 are inherited members and 5 to 12 are the arguments in order. Moving an entry
    // changes what an index resolves to, and any other index throws.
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

    public static AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
