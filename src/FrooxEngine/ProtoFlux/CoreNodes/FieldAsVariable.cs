/*
 * Node whose output type is IVariable<FrooxEngineContext, T>, and which also implements that
 * interface itself. Its one input, Field, references another node's object output that produces an
 * IValue<T>. Instantiate creates the runtime FieldAsVariable<T> from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. The lookup methods number Field after the base
 * class's inputs and sync members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class FieldAsVariable<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, INode, IProtoFluxNode<INode>
{
    // Holds a reference to another node's output rather than a value.
    public SyncRef<INodeObjectOutput<IValue<T>>> Field;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws if a runtime node already exists, so ClearInstance must run before
        // instantiating again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T>();
        TypedNodeInstance = associatedNode;
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T>;
        // Accepts this runtime type or a subclass. Any other node throws ArgumentException.
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.FieldAsVariable<T>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One input is added on top of the base inputs, matched by the single slot in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // Example: if the base leaves index at 0, the caller gets Field. A leftover 1 becomes 0
        // and null is returned.
        if (index == 0)
        {
            return Field;
        }

        index--;                                   
        return null;
    }

    public FieldAsVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Field = new SyncRef<INodeObjectOutput<IValue<T>>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Field sits at index 3, right after persistent, updateOrder and EnabledField. Other
        // indices throw.
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Field;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static FieldAsVariable<T> __New()
    {
        return new FieldAsVariable<T>();
    }
}
