/*
 * Data-model node for an awaited call with no arguments that yields one unmanaged value. The
 * inherited Method slot holds a global reference to a Func<Task<TResult>>, and Result exposes the
 * value. Instantiate builds the runtime node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace and keeps it in TypedNodeInstance until ClearInstance
 * drops it. AssociateInstanceInternal can attach an existing runtime node instead.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System.Threading.Tasks;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<TResult> : DataModelAsyncMethodProxy<Func<Task<TResult>>> where TResult : unmanaged
{
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call before ClearInstance throws, so this node holds at most one runtime
        // instance at a time.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult>();
        TypedNodeInstance = associatedNode;
        // The as cast yields null when N is not compatible with the runtime node, yet the node
        // stays stored in TypedNodeInstance.
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult>;
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This count must match the one extra slot that GetOutputInternal answers for.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Base outputs are asked first and take the lower indices. If the base leaves index at 0,
        // the slot is Result. A leftover 2 is cut to 1 and null is returned, so a subclass can
        // match its own slot.
        if (index == 0)
        {
            return Result;
        }

        index--;                                   
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Result = new NodeValueOutput<TResult>();
    }

    // The order is fixed: the three common members, then Next and Method from the base classes,
    // then Result at 5. Any other index throws.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static AsyncValueFunctionProxy<TResult> __New()
    {
        return new AsyncValueFunctionProxy<TResult>();
    }
}
