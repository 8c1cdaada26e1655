/*
 * Wraps a six-argument asynchronous method proxy node for the data model, linking each argument
 * input to another node's output through a synchronized reference. The runtime node is either
 * built by Instantiate or bound by AssociateInstanceInternal. It stays in TypedNodeInstance until
 * ClearInstance drops it. Input and sync-member lookups first defer to the base class for its own
 * slots, then map the remaining indices onto Arg0 to Arg5 in declaration order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Arguments whose type parameters are constrained to unmanaged (T0, T3, T5) read from value
/// outputs, and the others read from object outputs, so the constraints and the field types must
/// change together.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output feeding argument N of the delegate; InitializeSyncMembers
    // gives each a fresh, empty reference.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public override N Instantiate<N>()
    {
        // A wrapper holds one runtime node at a time: a second call throws until ClearInstance
        // resets the property.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        // The node is stored before the cast, so if N does not match it, null is returned and
        // later calls still throw.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // A node of any other type, including another arity or other generic arguments, is
        // rejected rather than stored.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six argument inputs follow whatever inputs the base declares.
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first; a non-null result is one of its own inputs.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // Here the index is counted from Arg0, so a local index of 3 returns Arg3.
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
            // Indices past Arg5 are shifted down by six and null is returned, so a deriving class
            // can count from zero; a local index of 7 leaves index at 1.
            default:
                index -= 6;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are inherited members and the arguments start at 5, so Arg3 is slot 8;
        // reordering the cases changes which member an index means.
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            // Any index outside 0 to 10 throws.
            default:
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Creates a new wrapper, not a runtime node; the node itself comes from Instantiate or
    // AssociateInstanceInternal.
    public static AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>();
    }
}
