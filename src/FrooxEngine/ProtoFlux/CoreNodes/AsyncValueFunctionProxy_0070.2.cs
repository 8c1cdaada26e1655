/*
 * Wraps a runtime async function-proxy node as a synced component; the node has eight arguments
 * and produces one value result. T0 to T3 and T7 are constrained to unmanaged, so those arguments
 * point at value outputs, while Arg4 to Arg6 point at object outputs. The wrapper either creates
 * its runtime node through Instantiate or adopts one through AssociateInstanceInternal, and it
 * forgets the node through ClearInstance. Input and output slots are numbered after the base
 * class's own slots, and sync members are indexed with the five base members first.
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
public class AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    // Result is a value output because TResult is unmanaged; it is the only output this class
    // adds.
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws instead of replacing
        // the node already held.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        // TypedNodeInstance keeps the node even if the cast to N fails, and the method then
        // returns null.
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // Only a node of this runtime type, or one derived from it, is accepted; anything else
        // throws ArgumentException.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // This adds eight argument inputs beyond the base count, one for each case handled in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the first chance at the index; only when it returns nothing does
        // numbering restart at this class's Arg0.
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
            // Indices past Arg7 lose 8 so they stay relative to any later inputs; for example, 11
            // becomes 3 and the result is null.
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
        // Index 0 here is Result; for larger indices one is taken off and null is returned.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    public AsyncValueFunctionProxy_0070()
    {
    }
    protected override void InitializeSyncMembers()
    {
        // The arguments and Result are created after the base members, in the same order
        // GetSyncMember lists them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 map to persistent, updateOrder, EnabledField, Next and Method, 5 to 12 map
        // to the arguments, and 13 maps to Result. Indices outside 0 to 13 throw
        // ArgumentOutOfRangeException.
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
    public static AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
