/*
 * Wraps a four-argument asynchronous function node for the data model, with four argument inputs
 * and one object Result tied to a runtime node of the same simple name. Instantiate or
 * AssociateInstanceInternal binds that node into TypedNodeInstance, and ClearInstance releases it.
 * Index lookups serve the base class first, then Arg0 to Arg3 and Result.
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
/// Arg0 and Arg2 are wired through value outputs and Arg1 and Arg3 through object outputs, so only
/// T0 and T2 must be unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueWithObject)]
public class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    // Object output and the only output this class adds.
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType
    {
        get
        {
            // global:: keeps FrooxEngine from resolving to the enclosing FrooxEngine.FrooxEngine
            // namespace and the simple name from meaning this proxy.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Binding is one-shot. A held node makes this throw until ClearInstance runs.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        // as returns null rather than throwing when N is incompatible.
        return node as N;
    }

    // Adopts an existing node of the matching type. Any other node throws ArgumentException
    // without changing the binding.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 4 must match the argument cases in GetInputInternal.
            return base.NodeInputCount + 4;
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
        // The base class resolves its inputs first. After a miss, index 0 means Arg0.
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
            default:
                // On a miss, the 4 arguments are subtracted so index stays relative. For example,
                // a relative index of 4 comes back as 0 with null returned.
                index -= 4;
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
        // Index 0 was Result. Otherwise index drops by one and null marks the miss.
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
        // Creates base members before this class's fields.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 8 are Arg0 to Arg3, and 9 is Result. Other values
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates a proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>();
    }

}
