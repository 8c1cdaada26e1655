/*
 * Turns a seven-argument async ProtoFlux function proxy, whose delegate returns Task<TResult>,
 * into a data-model component. Synced references wire each argument to another node's output, and
 * one value output exposes the result. The component tracks at most one runtime node of the
 * same-named type in global::FrooxEngine.ProtoFlux.CoreNodes: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance forgets it. Lookups by input
 * or output index consult the base class first and then resolve what is left against this class's
 * fields.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Only T2 and T5 are unmanaged and come from value outputs; the other five arguments come from
    // object outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call while a node is held throws InvalidOperationException; ClearInstance must run
    // in between.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        // as returns null when N does not fit, although the new node is already recorded in
        // TypedNodeInstance.
        return instance as N;
    }

    // Adopts an existing node of exactly this type; null or any other type throws
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Once the base lookup is done, 0 to 6 give Arg0 to Arg6; a higher index is reduced by 7
        // and null is returned, so 8 leaves as 1.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        // 0 is Result; any other index is lowered by 1 before null is returned.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base class sets up its own members before the arguments and the result output are
        // created here.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The base members sit at 0 to 4, Arg0 to Arg6 at 5 to 11 and Result at 12, following
        // declaration order, so inserting a member shifts every later index; any other index
        // throws ArgumentOutOfRangeException.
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
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a new component with no runtime node attached.
    public static AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
