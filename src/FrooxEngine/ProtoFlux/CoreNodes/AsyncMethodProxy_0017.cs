/*
 * Wraps a five-argument asynchronous method proxy node for the data model, linking each argument
 * input to another node's output via a synchronized reference. The runtime node is built by
 * Instantiate or bound by AssociateInstanceInternal. It is held in TypedNodeInstance until
 * ClearInstance sets it to null. Input lookups hand the index to the base class first, then map
 * what remains onto Arg0 to Arg4. Sync-member lookups number the inherited members 0 to 4 and the
 * arguments from 5.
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
/// T3 is the only unmanaged-constrained parameter, so Arg3 is the only argument read from a value
/// output; the other four read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0017<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T3 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output supplying argument N of the delegate and starts empty from
    // InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public override N Instantiate<N>()
    {
        // A wrapper holds one runtime node at a time; ClearInstance must run before this can
        // succeed again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        // The instance is stored first, so a cast to a mismatched N returns null while later calls
        // still throw.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Any other node type, including other arities, is rejected, and the previously bound node
        // is kept.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs are appended after the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null result from the base means the index named one of its inputs.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // The index is now relative to Arg0, so a local index of 1 returns Arg1.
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
                // Indices beyond Arg4 lose five and null is returned, so a deriving class can
                // start from zero; a local index of 7 becomes 2.
                index -= 5;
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
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // The five inherited members fill slots 0 to 4, and Arg0 to Arg4 follow in slots 5 to 9.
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

    // Creates a wrapper with no runtime node; Instantiate or AssociateInstanceInternal provides
    // one.
    public static AsyncMethodProxy_0017<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_0017<T0, T1, T2, T3, T4>();
    }
}
