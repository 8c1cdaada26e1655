/*
 * Turns the asynchronous eight-argument node of the same name from FrooxEngine.ProtoFlux.CoreNodes
 * into a data-model component, with each argument supplied by a reference to another node's
 * output. TypedNodeInstance holds at most one bound node at a time: it is created by Instantiate,
 * attached by AssociateInstanceInternal, and cleared by ClearInstance. Index lookups let the base
 * proxy answer first and map the leftovers onto Arg0–Arg7 and Result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged parameters T1, T3, T5 and T6 use value-output references, while T0, T2, T4 and T7
/// use object-output references. Result is a value output because TResult is unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Optional)]
public class AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Calling this twice without ClearInstance in between throws InvalidOperationException.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // When N is not a type the node converts to, the caller gets null, yet the node stays
        // recorded in TypedNodeInstance.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact closed generic node type is accepted. A null or differently typed node
        // throws ArgumentException and the previous binding stays.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // These counts are the base proxy's counts plus eight argument inputs and one Result output.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        // Inputs owned by the base proxy are resolved first. A null result means index now counts
        // from this class's first input, Arg0.
        if ((result = base.GetInputInternal(ref index)) != null)
            return result;

        // For indices past Arg7, eight is subtracted before returning null. An incoming 12
        // therefore leaves 4 in the caller's variable.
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

        // Index 0 is Result. Any larger index is decremented before null is returned; for example,
        // 5 becomes 4.
        return index switch { 0 => Result, _ => (--index) switch { _ => null } };
    }

    protected override void InitializeSyncMembers()
    {
        // The base members come first, and the eight argument references and Result stay null
        // until the assignments below run.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override string NodeName => "Async Function Proxy";


    // 0–4 return inherited members and 5–13 return Arg0–Arg7 followed by Result. Every other index
    // throws ArgumentOutOfRangeException.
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

    // Static factory that creates the proxy through its parameterless constructor.
    public static AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
