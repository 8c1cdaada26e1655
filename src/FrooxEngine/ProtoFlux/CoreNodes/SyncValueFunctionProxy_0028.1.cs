/*
 * Describes, in the synchronized data model, a ProtoFlux function-proxy node whose delegate takes
 * seven arguments and returns an unmanaged TResult. It also tracks the one runtime node it stands
 * for. InitializeSyncMembers creates the argument references and the result output. Instantiate or
 * AssociateInstanceInternal then binds a runtime node, and ClearInstance releases it. Port lookups
 * pass a flat index through the base class first, and GetSyncMember puts the inherited members
 * ahead of the arguments and result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Helpers)]
public class SyncValueFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    // Each argument references an output on another node. T0, T1, T2, T4 and T6 are constrained to
    // unmanaged and use value outputs, while T3 and T5 have no such constraint and use object
    // outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;
    // The global:: prefix is required because, inside namespace
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine would bind to the
    // enclosing FrooxEngine.FrooxEngine rather than to the runtime node's namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        // Only one runtime node can be bound at a time, so ClearInstance must run before
        // instantiating again.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>();

        TypedNodeInstance = instance;

        // The as cast yields null when the new node does not convert to N, yet TypedNodeInstance
        // stays set.
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of any other type throws and leaves the current binding as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,TResult> typedInstance) TypedNodeInstance = typedInstance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,TResult>));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base class consumes its own inputs through the ref index first. When it returns nothing,
    // indices 0 to 6 map to Arg0 to Arg6. Any other index is reduced by 7 and null is returned so
    // the caller can keep searching, for example 9 becomes 2.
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
            case 6: return Arg6;
            
            default:
                index -= 7;
                break;
        }
        return null;
    }
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        // After the base outputs are ruled out, index 0 is Result. Any other index is decremented
        // and null is returned, so a leftover 4 becomes 3.
        if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
        if (index == 0) return Result;
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are initialized first, and only then are this node's own references and
        // output created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are the inherited members, Arg0 to Arg6 sit at 5 to 11, and Result is at 12.
    // Any other index throws ArgumentOutOfRangeException, so adding an argument shifts Result up
    // by one.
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
            11 => Arg6,
            12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
