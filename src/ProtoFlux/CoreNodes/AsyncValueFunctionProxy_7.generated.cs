/*
 * Connects an asynchronous function node with six arguments and a value result to the data model.
 * Arguments of unmanaged type (T0, T2, T5) are read from value outputs and the others (T1, T3, T4)
 * from object outputs. The node is held in TypedNodeInstance, set once by Instantiate or by
 * AssociateInstanceInternal and reset by ClearInstance. Input, output and sync-member lookups each
 * place this class's members after those of the base class.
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
public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Refuses to build a second node while one is stored. Because of the 'as' cast, a caller
    /// asking for a type the node can't convert to receives null, yet the node stays recorded.
    /// </summary>
    public override N Instantiate<N>() 
    {
        if(TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the exact generic node type and throws ArgumentException for any other
        // node, keeping the current instance.
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> nodeInstance)
            TypedNodeInstance = nodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six inputs and one output are added to the base counts, matching the six argument cases and
    /// the single Result case.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class handles its own inputs first and hands back a reduced index, so 0 here
        // refers to Arg0.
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
            default:
                // An index past the six arguments is lowered by six for the caller. For example, 9
                // becomes 3 and null is returned.
                index -= 6;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if(res is not null)
            return res;
        // Index 0 is the only output added here; any other value is decreased by one and null is
        // returned.
        if(index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    /// <summary>
    /// Runs the base initialization first, then creates the argument references and the result
    /// output declared by this class.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
        
    }
    
    /// <summary>
    /// Positions 0 to 4 belong to base members, Arg0 to Arg5 fill 5 to 10, and Result is 11. Any
    /// other position throws ArgumentOutOfRangeException.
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
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
}
