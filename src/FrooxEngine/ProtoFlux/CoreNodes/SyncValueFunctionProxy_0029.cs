/*
 * Carries the synchronized-data-model description of a ProtoFlux function-proxy node for a
 * six-argument delegate returning an unmanaged TResult, with T0, T3 and T5 unconstrained. It owns
 * at most one bound runtime node at a time. That node is set through Instantiate or
 * AssociateInstanceInternal and reset through ClearInstance. Input and output lookups share a ref
 * index with the base class, and GetSyncMember exposes the inherited members before the arguments
 * and result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Helpers)]
public class SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,TResult>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    // The unconstrained T0, T3 and T5 use object outputs, while the unmanaged T1, T2 and T4 use
    // value outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;
    // The global:: qualifier is needed because FrooxEngine would otherwise resolve inside the
    // enclosing FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0,T1,T2,T3,T4,T5,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0,T1,T2,T3,T4,T5,TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;
    // This refuses to run while a node is bound. A mismatched N yields null even though the new
    // node has been stored.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult>();

        TypedNodeInstance = instance;

        return instance as N;
    }
    // Binds an existing node only if it is exactly this generic instantiation, and throws for any
    // other.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0,T1,T2,T3,T4,T5,TResult> typedInstance) TypedNodeInstance = typedInstance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0,T1,T2,T3,T4,T5,TResult>));
    }
    // After clearing, a new node can be instantiated or associated.
    public override void ClearInstance() => TypedNodeInstance = null;

    // This adds 6 inputs and 1 output on top of the base class's own ports.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base lookup handles its inputs and lowers the index first. Local 0 to 5 then map to Arg0
    // to Arg5. Larger indices lose 6 and return null, so 7 leaves 1 for the next lookup.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            
            default:
                index -= 6;
                break;
        }
        return null;
    }
    // Local 0 is Result. Other indices are decremented by one before null is returned.
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
        if (index == 0) return Result;
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Initializing the base first ensures its members exist before these are created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result. Any
    // other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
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
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
