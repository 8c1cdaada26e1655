/*
 * Connects an asynchronous function node with eight arguments and a value result to the data
 * model. Eight SyncRef fields each link one argument to another node's output, and a
 * NodeValueOutput exposes the result. TypedNodeInstance holds the wrapped node. Instantiate
 * creates that node once, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it so a new one can be made. Input and output lookups let the base class resolve its own
 * indices first, then map what is left onto Arg0–Arg7 and Result.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Elements.Core;
using ProtoFlux.Nodes.FrooxEngine.Core;
using FrooxEngine;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// Arguments whose type is constrained to unmanaged (T1, T2, T5, T6, T7) refer to value
    /// outputs, and the rest (T0, T3, T4) refer to object outputs, matching the where clauses on
    /// the class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Only one node may be created per instance, and a second call throws until ClearInstance
    /// runs. The node is returned through 'as', so if N is a type the node can't convert to, the
    /// caller gets null while TypedNodeInstance is still set.
    /// </summary>
    public override N Instantiate<N>() 
    {
        if(TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing node instead of creating one. A node of any other type is rejected
        // with ArgumentException and leaves TypedNodeInstance unchanged.
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance)
            TypedNodeInstance = nodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Both counts add this class's members to the base counts, so they must agree with the number
    /// of cases handled in GetInputInternal and GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first. When the index lies past them, it returns
        // null and leaves the index reduced, so 0 here means Arg0.
        var res = base.GetInputInternal(ref index);
        if(res is not null)
            return res;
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
                // Subtracting this class's eight inputs lets a caller carry the remaining index
                // further. For example, a leftover index of 10 returns null with index set to 2.
                index -= 8;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if(res is not null)
            return res;
        if(index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
        
    }
    
    /// <summary>
    /// Indices 0 to 4 are base members, Arg0 to Arg7 sit at 5 to 12, and Result is at 13. Any other
    /// index throws, so a new member needs both a field and an arm here.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
        => index switch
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
            _ => throw new ArgumentOutOfRangeException()
        };
}
