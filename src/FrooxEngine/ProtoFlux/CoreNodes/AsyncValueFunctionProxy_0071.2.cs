/*
 * Holds a seven-argument runtime async function-proxy node, with a value result, behind a synced
 * component. Arg0 references an object output, Arg1 to Arg3 reference value outputs because T1 to
 * T3 are unmanaged, and Arg4 to Arg6 reference object outputs. The runtime node comes from
 * Instantiate or AssociateInstanceInternal and is released by ClearInstance. Lookups by index
 * defer to the base class first, then cover the seven arguments, then Result.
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
public class AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Result is a value output because TResult is unmanaged.
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // At most one runtime node is created per wrapper until ClearInstance resets it.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = typedNode;
        // The cast to N can give null even though the node has been stored.
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>;
        // Any other node type throws ArgumentException; an accepted node replaces the previous
        // one.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // The seven inputs added here must agree with the cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Once the base class declines the index, it counts from Arg0 of this class.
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
        default:
            // Beyond Arg6, 7 is removed so the index remains relative; for example, 10 becomes 3
            // and null is returned.
            index -= 7;
            return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput result)
        {
            return result;
        }
        // Relative index 0 is Result; others are decremented and give null.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    public AsyncValueFunctionProxy_0071()
    {
    }
    protected override void InitializeSyncMembers()
    {
        // The base members are created before the arguments and Result, in the order GetSyncMember
        // numbers them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Base members occupy 0 to 4, Arg0 to Arg6 occupy 5 to 11, and Result is 12; other indices
        // throw ArgumentOutOfRangeException, so any added member needs a case here too.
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
            12 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    public static AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
