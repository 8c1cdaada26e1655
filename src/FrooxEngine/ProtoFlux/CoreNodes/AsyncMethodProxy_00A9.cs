/*
 * Presents an asynchronous method proxy node, whose eight-parameter delegate returns a Task, as a
 * data-model component that gives each parameter a synchronized reference to the output supplying
 * it. T1, T2, T4 and T6 must be unmanaged and are wired from value outputs, while T0, T3, T5 and
 * T7 come from object outputs. At most one runtime node is bound at a time, through Instantiate or
 * AssociateInstanceInternal, until ClearInstance releases it.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.D4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // These are the argument inputs in delegate order. Whether each one uses the Value or the
    // Object output interface follows whether its type parameter is constrained to unmanaged.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Names the runtime node type this component stands for, which is the same-named class in
    // FrooxEngine.ProtoFlux.CoreNodes reached through global::.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against replacing a bound node; the stored instance must be cleared first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = asyncMethodProxy;
        return asyncMethodProxy as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        // Only drops the reference held here, after which Instantiate may create a new node.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the first chance at the index. When it has no match and returns null, this
        // code treats index as counting from Arg0, so 0 to 7 map to Arg0 to Arg7. Larger values
        // are reduced by 8 before null is returned.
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
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The order here is fixed, with inherited members at 0 to 4 and arguments at 5 to 12, so
        // Arg6 is 11. Any other index throws.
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

    // Makes a new component only; its runtime node is created or attached later.
    public static AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
