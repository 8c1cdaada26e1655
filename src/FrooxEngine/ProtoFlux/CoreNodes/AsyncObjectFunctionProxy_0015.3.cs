/*
 * Presents a seven-argument async function node, producing a Task of TResult, as a data-model
 * component that owns one runtime node instance. Arg0 to Arg6 refer to upstream outputs: value
 * outputs for the unmanaged T1, T3, T5 and T6, and object outputs for T0, T2 and T4. The result is
 * published through an object output. Instantiate or AssociateInstanceInternal binds the node, and
 * ClearInstance releases it so Instantiate can run again. Input and output lookups let the base
 * class resolve its slots first, then map the leftover index onto this class's seven inputs and
 * one output.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Async)]
public class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
where T1 : unmanaged
where T3 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
{
    // An object output reference, since T0 is unconstrained; Arg5 and Arg6 both use value outputs
    // because T5 and T6 are unmanaged.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    // An object output, since TResult has no unmanaged constraint.
    public NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Holds the runtime node with its full generic type; it is null until one is created or
    // associated.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a second node without ClearInstance throws instead of overwriting the first.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        // The node is stored whatever N is, and a mismatched N yields null to the caller.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Throws for any node of another type, keeping the current TypedNodeInstance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Seven inputs are added, and this must match cases 0 to 6 below.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs and leaves the position remaining for this class in
        // index.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
                // Skips the seven slots handled here; for example, a remaining 9 is returned as 2
                // together with null.
                index = index - 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        // For the single output, a remaining 2 becomes 1.
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0015()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are built first, then the seven references and the result in argument
        // order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Fixed member numbering: 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Result;
            default:
                // Any index outside 0 to 12 throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    // Hides the base factory so callers receive this exact generic type.
    public new static AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
