/*
 * Wraps a five-argument asynchronous method proxy node for the data model, connecting each
 * argument input to another node's output through a synchronized reference. The runtime node is
 * created by Instantiate or bound by AssociateInstanceInternal. It is kept in TypedNodeInstance
 * until ClearInstance drops it. Input lookups give the base class its indices first and map what
 * remains onto Arg0 to Arg4. Sync-member lookups place the inherited members in slots 0 to 4,
 * ahead of the arguments.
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
/// Only T0 and T3 are constrained to unmanaged, and only their arguments read from value outputs;
/// T1, T2 and T4 read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0016<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T3 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output supplying argument N of the delegate and is created empty in
    // InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public override N Instantiate<N>()
    {
        // A wrapper holds at most one runtime node; ClearInstance must run before another is
        // created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        // If N does not match, null is returned, but the node is already stored.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Any other node type, including the six-argument variant, is rejected with an exception.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs come after the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null base result means the index was one of the base's inputs.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // The index is relative to Arg0 here; a local index of 2 returns Arg2.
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
            default:
                // Beyond Arg4 the index is reduced by five and null is returned, so a deriving
                // class continues from zero; a local index of 6 becomes 1.
                index -= 5;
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
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Arguments begin at slot 5, after the five inherited members, so Arg4 is slot 9.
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
            default:
                // Any index outside 0 to 9 throws.
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Creates a wrapper without a runtime node; Instantiate or AssociateInstanceInternal attaches
    // one.
    public static AsyncMethodProxy_0016<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_0016<T0, T1, T2, T3, T4>();
    }
}
