/*
 * Surfaces the asynchronous eight-argument node of the same name from
 * FrooxEngine.ProtoFlux.CoreNodes as a data-model component whose argument inputs are references
 * to other nodes' outputs. Instantiate makes the node and AssociateInstanceInternal attaches an
 * existing one; both store it in TypedNodeInstance, which ClearInstance empties again. Input,
 * output and sync-member lookups try the base proxy before mapping to Arg0–Arg7 and Result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T3, T5 and T6 are unmanaged and connect through value outputs, while T1, T2, T4 and T7
/// connect through object outputs. Result is a value output for the unmanaged TResult.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Optional)]
public class AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Only one node per proxy: a second call before ClearInstance throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The as cast returns null for an incompatible N, but the node is already stored in
        // TypedNodeInstance.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null fails this type test like any other mismatched node, and both cause
        // ArgumentException with no change to the bound instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Input count is the base count plus the eight arguments, and output count is the base count
    // plus Result.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // The base proxy handles its own indices first. When it yields null, index is local here,
        // so 0 maps to Arg0 and 7 to Arg7.
        if ((result = base.GetInputInternal(ref index)) != null)
            return result;

        // Indices past Arg7 lose eight and return null. Index 8 leaves 0 behind for the next
        // position in the caller's count.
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

        // Local 0 returns Result. Otherwise the index is lowered by one and null is returned, so 1
        // becomes 0.
        return index switch { 0 => Result, _ => (--index) switch { _ => null } };
    }

    protected override void InitializeSyncMembers()
    {
        // Inherited members are set up before the eight references and Result are constructed
        // below.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override string NodeName => "Async Function Proxy";


    // Inherited members occupy 0–4, and Arg0–Arg7 and Result occupy 5–13 in declaration order. An
    // index outside that range throws ArgumentOutOfRangeException.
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

    // Static factory that calls the parameterless constructor and nothing more.
    public static AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
