/*
 * Connects a data-model proxy to the runtime node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for a method taking one unmanaged argument and
 * returning an unmanaged result. Instantiate creates the runtime node or AssociateInstanceInternal
 * binds one, and TypedNodeInstance holds it until ClearInstance. One argument reference and one
 * result output follow the base class's inputs and outputs. Both lookups defer to the base first
 * and decrement the index on a miss. InitializeSyncMembers creates the fields that GetSyncMember
 * returns, so it must run first.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncValueFunctionProxy_0000<T0, TResult> : DataModelMethodProxy<Func<T0, TResult>> where T0 : unmanaged where TResult : unmanaged
{
    // Reference to another node's value output that supplies the method's single argument.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Prevents a second runtime node from replacing the first; ClearInstance must be called
        // before instantiating again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult> syncValueFunctionProxy_0000 = new();
        TypedNodeInstance = syncValueFunctionProxy_0000;
        // TypedNodeInstance is set before the `as` cast, so an incompatible N returns null while
        // the node stays held.
        return syncValueFunctionProxy_0000 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult> syncValueFunctionProxy_0000 = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult>;
        // Null or any other node type reaches the ArgumentException and leaves TypedNodeInstance
        // as it was.
        if (syncValueFunctionProxy_0000 != null)
        {
            TypedNodeInstance = syncValueFunctionProxy_0000;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs take the first indices; a non-null result means the base owned this index.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Relative to this class, only index 0 maps to Arg0. Otherwise index drops by one so that
        // a deriving class sees its own range, for example 3 becomes 2.
        if (index == 0)
        {
            return Arg0;
        }
        index--;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // The output lookup mirrors the input lookup: Result is at 0, and a miss decrements index.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0000()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members first, then Arg0 and Result, which GetSyncMember returns at indices 5 and
        // 6.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base fields, then Arg0 and Result in declaration order. Adding a
        // field means renumbering Result. Any index outside 0 to 6 throws.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_0000<T0, TResult> __New()
    {
        return new SyncValueFunctionProxy_0000<T0, TResult>();
    }
}
