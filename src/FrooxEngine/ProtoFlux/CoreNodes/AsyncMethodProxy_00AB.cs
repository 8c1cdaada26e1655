/*
 * Turns an asynchronous method proxy node, whose delegate takes eight arguments and returns a
 * Task, into a data-model component whose argument inputs are synchronized references to other
 * nodes' outputs. T2, T4 and T6 are constrained to unmanaged and use value outputs, while T0, T1,
 * T3, T5 and T7 use object outputs. The component creates its references first, then binds one
 * runtime node, which it keeps until ClearInstance.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.D4)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // These are the arguments in delegate order, and each target output must produce the matching
    // parameter's type.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>);

    // Holds the single bound runtime node. Only this class sets it, and it is null while nothing
    // is bound.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses to replace an existing node; the caller must clear it first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = asyncMethodProxy;
        return asyncMethodProxy as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only this exact runtime node type with the same type arguments; a null node or
        // anything else throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        // Unbinds the node without touching the argument references, after which Instantiate or
        // AssociateInstanceInternal may bind again.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base checks its own inputs first, and a null answer is taken to mean index now
        // starts at Arg0.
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
                // Beyond the eight arguments, index is reduced by 8 so that a subclass can resolve
                // its own inputs; for example, 11 becomes 3.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The eight argument references are created after the base initialization.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The arguments come after the five inherited members, so ArgN is at index N plus 5 and
        // Arg7 is at 12. An index out of that range throws.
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

    // Constructs only the component; no runtime node exists until one is instantiated or
    // associated.
    public static AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
