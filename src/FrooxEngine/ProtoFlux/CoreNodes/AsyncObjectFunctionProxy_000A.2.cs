/*
 * Wraps a five-argument asynchronous function node for the data model, with five argument inputs
 * and one object Result tied to a runtime node of the same simple name. TypedNodeInstance holds
 * that node after Instantiate or AssociateInstanceInternal, and ClearInstance releases it. Input,
 * output and sync-member lookups place the base class's entries before this class's own.
 */
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.CoreNodes;
using ProtoFlux.CoreNodes.Shared;
using ProtoFlux.Nodes.FrooxEngine;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments alternate value, object, value, object, value, so T0, T2 and T4 are the unmanaged
/// ones.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueWithObject)]
public class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    // Each ArgN references the output of another node supplying argument N. Even positions take
    // value outputs and odd positions take object outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType
    {
        get
        {
            // global:: is needed because FrooxEngine would otherwise resolve to the enclosing
            // FrooxEngine.FrooxEngine namespace and the simple name to this proxy.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already held, so one proxy never swaps nodes without ClearInstance.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        // as yields null, not an exception, if N does not match the node type.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Thrown for any other node type, before TypedNodeInstance is changed.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 5 must match the argument cases in GetInputInternal.
            return base.NodeInputCount + 5;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class claims its inputs first. On a miss, index counts from Arg0.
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
            default:
                // Subtracting the 5 arguments on a miss keeps index relative. For example, a
                // relative index of 6 leaves as 1 with null returned.
                index -= 5;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        // Index 0 was Result. Otherwise one is subtracted and the miss is reported as null.
        index--;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Async Function Proxy";
        }
    }

    protected override void InitializeSyncMembers()
    {
        // Base members first, then this class's fields, all of which GetSyncMember hands out.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Other values
        // throw.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // New proxy with no runtime node yet.
    public static AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>();
    }

}
