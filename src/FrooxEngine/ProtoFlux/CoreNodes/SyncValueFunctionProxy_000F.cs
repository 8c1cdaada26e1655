/*
 * Makes a four-argument function node with a value result available in the synchronized data
 * model, as a proxy for the runtime node of the same generic shape in the global CoreNodes
 * namespace. The proxy creates or binds that node and keeps it in TypedNodeInstance until
 * ClearInstance. It numbers its four argument inputs and one result output after those of the base
 * proxy.
 */
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// No argument type is constrained, so all four arguments read from object outputs. Only TResult
/// must be unmanaged, which makes the result a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Exhaustive)]
public class SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Stores the new node before returning it, so even a failed as cast to N leaves it bound and
    /// blocks a second call.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// The type check is on the exact closed generic, and anything else throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public NodeValueOutput<TResult> Result;
    /// <summary>
    /// Must stay equal to the number of cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;


    public override int NodeOutputCount => base.NodeOutputCount + 1;


    /// <summary>
    /// Base inputs are resolved first. A null from the base means index now counts from this
    /// class's first argument.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            default:
                // An index of 5 reaching the switch leaves as 1 with null.
                index -= 4;
                return null;
        }
    }


    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_000F() { }


    /// <summary>
    /// Base members are created first, then the four arguments and the result.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Base members take 0 to 4, Arg0 to Arg3 take 5 to 8 and Result takes 9.
    /// </summary>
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>();
    }
}
