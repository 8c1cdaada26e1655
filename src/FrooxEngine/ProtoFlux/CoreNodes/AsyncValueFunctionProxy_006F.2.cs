/*
 * Exposes a runtime async function-proxy node with eight arguments and one value result as a
 * synced component. Each argument is a SyncRef to another node's output, and Result is the node's
 * own output. Instantiate creates the runtime node or AssociateInstanceInternal binds an existing
 * one, and ClearInstance drops it. Input and output lookups let the base class answer first and
 * then count this class's slots from zero. GetSyncMember numbers the base members ahead of the
 * arguments and Result. T4 and T7 are constrained to unmanaged, so Arg4 and Arg7 reference value
 * outputs and the other arguments reference object outputs.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Entities)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    // TResult is constrained to unmanaged, so the result is a value output; it is the one output
    // added in NodeOutputCount.
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Only one runtime node can exist per wrapper at a time; ClearInstance has to run before
        // another can be created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        // The new node is stored even when it cannot be cast to N, and in that case the caller
        // receives null.
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // A node of any other type throws an ArgumentException. A matching node replaces whatever
        // instance was held before, with no check.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // The eight argument inputs follow the base inputs, and this count has to match the eight
    // cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base class returns no input for this index, index is read relative to this
        // class's own slots.
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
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
        case 7:
            return Arg7;
        default:
            // Past the arguments, 8 is subtracted so the remainder stays relative for what
            // follows; for example, an index of 9 leaves 1 and returns null.
            index -= 8;
            return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput result)
        {
            return result;
        }
        // Slot 0 after the base outputs is Result; any other index is lowered by one and yields
        // null.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    public AsyncValueFunctionProxy_006F()
    {
    }
    protected override void InitializeSyncMembers()
    {
        // The base members are set up first, and then the arguments and Result are created in the
        // order GetSyncMember numbers them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result; any other
        // index throws ArgumentOutOfRangeException. A new member needs a case here as well as in
        // InitializeSyncMembers.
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
            9 => Arg4, 
            10 => Arg5, 
            11 => Arg6, 
            12 => Arg7, 
            13 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    public static AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
