/*
 * Represents an asynchronous seven-argument function node in the data model. Arg0–Arg6 reference
 * outputs of other nodes, and Result exposes the awaited TResult. The runtime node is held in
 * TypedNodeInstance, which Instantiate creates, AssociateInstanceInternal binds and ClearInstance
 * empties. Index lookups ask the base class first, then this class's seven inputs and one output.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a second runtime node is refused until ClearInstance has reset the property.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // N that the node cannot be cast to yields null here, though TypedNodeInstance is already
        // assigned.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Only this exact generic node type is accepted; anything else throws and the stored node
        // stays.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 7 is the number of argument cases handled in GetInputInternal.
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class answers for its own indices first, and a null from it means the index now
        // counts from this class's first argument.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef is not null) return syncRef;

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
                // Indices past Arg6 are lowered by 7 for any further lookup. For example, 7
                // becomes 0 and 12 becomes 5, each returning null.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput is not null) return nodeOutput;

        // The one output sits at leftover index 0; higher values are lowered by 1 and give null.
        if (index == 0)
            return Result;

        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members come first, then Arg0–Arg6 and Result in the order GetSyncMember numbers
        // them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Numbering: 0–4 are base members, 5–11 are Arg0–Arg6 and 12 is Result. Indices outside 0–12
    // throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException(), 
    };

    // Creates a wrapper through the parameterless constructor and does nothing else.
    public static AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
