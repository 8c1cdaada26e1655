/*
 * Wraps a seven-argument async ProtoFlux function proxy, whose delegate returns Task<TResult>, as
 * a data-model component. Synced references feed the arguments from other nodes' outputs, and one
 * value output carries the result. The component keeps at most one runtime node of the same-named
 * type in global::FrooxEngine.ProtoFlux.CoreNodes: Instantiate creates it,
 * AssociateInstanceInternal binds one, and ClearInstance drops it. Index-based input and output
 * lookups try the base class first and then resolve the remaining index against this class's
 * members.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // T0, T2 and T5 are unmanaged and come from value outputs; T1, T3, T4 and T6 come from object
    // outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws InvalidOperationException when a node is already held, so ClearInstance must run
    // before the component can create another one.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        // as gives null for a mismatched N, but the new node has already been stored in
        // TypedNodeInstance.
        return instance as N;
    }

    // Accepts only this exact generic instantiation; a null or differently typed node throws
    // ArgumentException and leaves TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // After the base lookup, indices 0 to 6 select Arg0 to Arg6; anything larger is reduced by
        // 7 and null is returned, so 9 leaves as 2.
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
        // Local 0 is Result; otherwise the index is lowered by 1 for the next lookup.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are initialised before the argument references and the result output
        // are created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
        // Slots 0 to 4 belong to the base class, 5 to 11 to Arg0 to Arg6 and 12 to Result, and the
        // numbering follows declaration order, so inserting a member shifts every later index;
        // anything else throws ArgumentOutOfRangeException.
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

    // Static factory that returns a new component with no runtime node attached.
    public static AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
