/*
 * Wraps a five-argument async function node, returning a Task of TResult, in a data-model
 * component that owns a single runtime node. Arg0 to Arg4 reference upstream outputs: value
 * outputs for the unmanaged T1 and T3, and object outputs for T0, T2 and T4. Result carries the
 * result as an object output. The node is bound once by Instantiate or AssociateInstanceInternal
 * and unbound by ClearInstance. Index lookups ask the base class first, then resolve the remaining
 * index against these five inputs and one output.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Async)]
public class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
where T1 : unmanaged
where T3 : unmanaged
{
    // An object output reference, because T0 is unconstrained; Arg1 and Arg3 are value outputs
    // since T1 and T3 are unmanaged.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // An object output, as TResult is unconstrained.
    public NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>);
    // The bound runtime node with its concrete type; it is null until Instantiate or
    // AssociateInstanceInternal sets it.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one node per component; ClearInstance must come first to make a new one.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = instance;
        // The node is kept even if N does not fit, in which case null is returned.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact generic node type is accepted; other nodes throw and leave the binding
        // unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Five added inputs, matching cases 0 to 4 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base claims its own inputs first and leaves the remaining position in index.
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
            default:
                // Moves past the five slots here; for example, a remaining 7 is returned as 2 with
                // null.
                index = index - 5;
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
        // A remaining index of 4 leaves as 3 for the caller to continue with.
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0015()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then the references and the result in argument order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Flat member numbering: 0 to 4 are inherited, 5 to 9 are Arg0 to Arg4, and 10 is Result.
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
                return Result;
            default:
                // Indices outside 0 to 10 throw.
                throw new ArgumentOutOfRangeException();
        }
    }

    // A static factory that hides the base one and returns this exact generic type.
    public new static AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> __New() => new AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>();
}
