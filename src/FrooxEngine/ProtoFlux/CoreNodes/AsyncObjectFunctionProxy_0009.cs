/*
 * Wraps a six-argument asynchronous function node for the data model: six argument inputs and one
 * object Result, tied to a runtime node of the same simple name. Instantiate creates and stores
 * that node, AssociateInstanceInternal adopts one, and ClearInstance empties TypedNodeInstance.
 * Index lookups give the base class first claim, then map what remains onto Arg0 to Arg5 and
 * Result.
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
/// Arg0 and Arg3 use object outputs and Arg1, Arg2, Arg4 and Arg5 use value outputs, matching the
/// unmanaged constraints on T1, T2, T4 and T5.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueWithObject)]
public class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Object output and the only output this class adds. GetOutputInternal maps relative index 0
    // to it.
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType
    {
        get
        {
            // global:: avoids resolving FrooxEngine to the enclosing FrooxEngine.FrooxEngine
            // namespace, and the simple name to this proxy.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one node can be bound at a time. Calling this again without ClearInstance throws.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Succeeds only for the matching runtime node type. Any other node throws and leaves the
    // current binding as it was.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 6 must stay in step with the argument cases in GetInputInternal.
            return base.NodeInputCount + 6;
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
        // Base inputs are resolved first. If none matches, index is relative to this class's
        // arguments.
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
            default:
                // On a miss, subtracting the 6 arguments keeps index relative. For example, a
                // relative index of 7 comes back as 1 and null is returned.
                index -= 6;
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
        // Index 0 was Result. Any other index drops by one for this class's single output.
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
        // Base members are initialized before these fields. Each field must be created here or
        // GetSyncMember returns null for it.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and 11 is Result. Any other
        // index throws.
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
            case 11:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates a proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>();
    }

}
