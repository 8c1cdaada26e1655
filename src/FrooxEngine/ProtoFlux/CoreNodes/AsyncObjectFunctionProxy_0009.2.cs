/*
 * Wraps a seven-argument asynchronous function node for the data model, wiring seven argument
 * inputs and one object Result to a runtime node with the same simple name. Instantiate or
 * AssociateInstanceInternal binds that runtime node into TypedNodeInstance, and ClearInstance
 * drops it. Input and output lookups ask the base class first, then map the remaining index onto
 * Arg0 to Arg6 and Result.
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
/// Positions 0 and 3 take object outputs and the rest take value outputs, so only T1, T2, T4, T5
/// and T6 must be unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueWithObject)]
public class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType
    {
        get
        {
            // global:: is required because inside FrooxEngine.FrooxEngine an unqualified
            // FrooxEngine names the nested namespace, and the bare simple name would resolve to
            // this proxy class.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Binding is one-shot: if a node is already held, whether created here or associated, this
        // throws instead of replacing it, so ClearInstance must run first.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Reached only for a wrong node type, and TypedNodeInstance is left unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 7 must match the Arg0 to Arg6 cases in GetInputInternal.
            return base.NodeInputCount + 7;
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
        // Base inputs come first. On a miss, index is taken as relative to this class's arguments,
        // which is the same convention this method keeps on its own miss.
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
            default:
                // Subtracting this class's 7 inputs keeps index relative for any further lookup.
                // For example, a relative index of 9 comes back as 2 and null is returned.
                index -= 7;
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
        // Index 0 was Result. Any other index drops by this class's one output and counts as a
        // miss.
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
        // Base members are created first. A field left unassigned here would be handed out as null
        // by GetSyncMember.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any other
        // value, negative included, throws.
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
                return Arg6;
            case 12:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates a proxy only. No runtime node is bound until Instantiate or
    // AssociateInstanceInternal runs.
    public static AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }

}
