/*
 * Adapts an asynchronous seven-argument function node for the data model. Its seven argument slots
 * reference outputs on other nodes, and Result is the output for the awaited value.
 * TypedNodeInstance holds the runtime node, which is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Inputs and outputs are reached by an
 * index that passes through the base class before reaching this class's members.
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
public class AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A wrapper holds at most one runtime node; ClearInstance must run before creating
        // another.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The result is null if N does not match the node, while TypedNodeInstance keeps the new
        // node.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Binding a node of a different type throws and leaves TypedNodeInstance untouched.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // Must equal the seven argument cases handled in GetInputInternal.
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
        // The base class claims the lowest input indices; the remaining index is used here only
        // when the base returns null.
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
                // An index beyond Arg6 is lowered by 7 and null is returned, so 8 leaves 1 for
                // whatever lookup continues.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput is not null) return nodeOutput;

        // Leftover 0 selects Result; anything else is lowered by 1 so counting can continue, and
        // null is returned.
        if (index == 0)
            return Result;

        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base sync members are initialised before the seven argument references and the output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // 0–4 are base members, 5–11 are Arg0–Arg6 and 12 is Result; any other index throws.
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

    // Returns a new instance from the parameterless constructor; it does not call
    // InitializeSyncMembers.
    public static AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
