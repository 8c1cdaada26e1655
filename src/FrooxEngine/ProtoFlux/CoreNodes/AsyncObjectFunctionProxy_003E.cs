/*
 * Presents a seven-argument asynchronous function node from
 * global::FrooxEngine.ProtoFlux.CoreNodes as a synchronized component. Each argument is a
 * reference to another node's output, and Result is an object output for the awaited TResult.
 * TypedNodeInstance holds the bound runtime node: Instantiate creates it once,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Index-based
 * lookups for inputs, outputs and sync members place this class's members after those of the base
 * class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T6 must be unmanaged because Arg0 and Arg6 are value outputs; T1 to T5 arrive through
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Function)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already bound, so callers must call ClearInstance before creating
    // another. If N is not compatible with the node type, the result is null but TypedNodeInstance
    // is still set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>();

        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts a node built elsewhere, overwriting any current binding; a mismatched type throws
    // ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven argument inputs are added after the base inputs, and one output after the base
    // outputs.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base consumes its part of the index, 0 to 6 select Arg0 to Arg6. For example, a
    // remaining 9 returns null with index lowered to 2, so the caller can continue past these
    // seven inputs.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var res = base.GetInputInternal(ref index);
        if (res is not null)
            return res;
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
                index -= 7;
                return null;
        }
    }

    // Only a remaining index of 0 maps to Result; other values are lowered by one and return null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if (res is not null)
            return res;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Inherited members occupy positions 0 to 4, the arguments 5 to 11 and the result 12; other
    // indices throw. Moving a case changes which member that position resolves to.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new proxy without a runtime node bound.
    public static AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
