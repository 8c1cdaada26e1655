/*
 * Exposes a six-argument async function node, returning a Task of TResult, as a data-model
 * component that holds one runtime node instance. Arg0 to Arg5 reference upstream outputs: value
 * outputs for the unmanaged T1, T3 and T5, and object outputs for T0, T2 and T4. Result publishes
 * the function's object result. The runtime node is bound once through Instantiate or
 * AssociateInstanceInternal and released with ClearInstance. Index-based lookups let the base
 * class claim its slots first, then map what remains onto these six inputs and one output.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Async)]
public class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
where T1 : unmanaged
where T3 : unmanaged
where T5 : unmanaged
{
    // An object output reference, since T0 has no unmanaged constraint; the odd-numbered arguments
    // use value outputs instead.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Uses an object output because TResult is unconstrained.
    public NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>);
    // The concrete node bound to this component; it is null until Instantiate or
    // AssociateInstanceInternal assigns it.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one node may be created; call ClearInstance first to create another.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        // When N does not fit the created node, null is returned, but the node stays stored.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only this exact generic node type; anything else throws and the bound node is
        // left as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Six added inputs, matching cases 0 to 5 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base consumes its own inputs and hands back the position remaining for this class.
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
            default:
                // Moves the index past the six inputs here; for example, a remaining 8 leaves as 2
                // with null.
                index = index - 6;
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
        // A remaining index of 1 leaves as 0, so a caller can continue past the one output.
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0015()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members first, then the references and the output in argument order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Flat member numbering: 0 to 4 are the inherited fields, 5 to 10 are Arg0 to Arg5, and 11 is
    // Result.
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
                return Result;
            default:
                // Indices outside 0 to 11 throw.
                throw new ArgumentOutOfRangeException();
        }
    }

    // A static factory that hides the base one and returns this exact generic type.
    public new static AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>();
}
