/*
 * Exposes an async ProtoFlux function-proxy node as a data-model component whose delegate takes
 * eight arguments and returns Task<TResult>. Each argument is a synced reference to another node's
 * output, and the single result is a value output that other nodes read. The component holds at
 * most one runtime node of the matching type in global::FrooxEngine.ProtoFlux.CoreNodes. That node
 * is created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance releases it.
 * Input and output lookups let the base class resolve the index first, then map whatever remains
 * onto this class's own members.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    // Arguments whose types are constrained to unmanaged (T1, T2, T5, T7) are wired to value
    // outputs; the others are wired to object outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Only one runtime node may exist per component, so a second call before ClearInstance throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // The node is stored before the cast, and as yields null when N does not match, so the
        // node stays recorded even then.
        return instance as N;
    }

    // Binds an existing runtime node instead of creating one; a null node or a node of any other
    // type, including another generic instantiation, raises ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The index left by the base lookup counts from this class's first input: 0 to 7 pick Arg0
        // to Arg7, and a larger value is reduced by 8 before null is returned, so 11 leaves as 3.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        // Local 0 is Result; any other index is lowered by 1, so 2 leaves as 1.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, and the new fields are then created in the order
        // GetSyncMember numbers them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 are base members and 5 to 13 are this class's fields in declaration
        // order, so inserting a member shifts every later index; values outside 0 to 13 throw
        // ArgumentOutOfRangeException.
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Parameterless factory; the returned component has no runtime node until one is instantiated
    // or associated.
    public static AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
