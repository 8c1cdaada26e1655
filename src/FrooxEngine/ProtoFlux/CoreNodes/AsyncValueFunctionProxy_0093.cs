/*
 * Wraps an asynchronous eight-argument node of the same name from FrooxEngine.ProtoFlux.CoreNodes
 * in a data-model component whose inputs are references to other nodes' outputs. Instantiate or
 * AssociateInstanceInternal binds one typed node to TypedNodeInstance, and ClearInstance releases
 * it so another can be bound. Input, output and sync-member lookups go to the base proxy first,
 * then map the remaining positions onto Arg0–Arg7 and Result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments whose types are constrained unmanaged (T2, T3, T5, T6) are wired through value outputs
/// and the rest (T0, T1, T4, T7) through object outputs. TResult is unmanaged, so Result is a value
/// output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Optional)]
public class AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Only one node may be created per proxy; ClearInstance must run before a second
        // Instantiate call.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The as cast yields null when N is not a type the node converts to, while
        // TypedNodeInstance still keeps the new node.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only this exact generic node type. Any other node, null included, throws
        // ArgumentException and leaves the current instance as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // The eight argument references come after the base proxy's inputs, and Result adds one output
    // after the base outputs.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // The base proxy consumes its own positions first. When it returns null, index is read as
        // relative to this class's inputs, so 0 selects Arg0.
        if ((result = base.GetInputInternal(ref index)) != null)
            return result;

        // Positions past Arg7 are lowered by eight before null is returned. With index 10, the
        // caller's variable ends at 2, counted past these inputs.
        return index switch
        {
            0 => Arg0,
            1 => Arg1,
            2 => Arg2,
            3 => Arg3,
            4 => Arg4,
            5 => Arg5,
            6 => Arg6,
            7 => Arg7,
            _ => (index -= 8) switch { _ => null },
        };
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
            return result;

        // Outputs follow the same pattern: local 0 is Result, and any other index is lowered by
        // one before null is returned, so 3 becomes 2.
        return index switch { 0 => Result, _ => (--index) switch { _ => null } };
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first; until this method runs, the fields below are null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override string NodeName => "Async Function Proxy";


    // Indices 0–4 are inherited members, and 5–13 follow the declaration order of Arg0–Arg7 and
    // Result. Any other index, negative ones included, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent,
        1 => this.updateOrder,
        2 => this.EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        10 => this.Arg5,
        11 => this.Arg6,
        12 => this.Arg7,
        13 => this.Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that calls the parameterless constructor; no node is bound here.
    public static AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
