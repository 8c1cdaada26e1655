/*
 * Connects a data-model proxy to a runtime node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for a method that takes two unmanaged arguments and
 * returns an unmanaged result. Either Instantiate creates that runtime node or
 * AssociateInstanceInternal binds an existing one. TypedNodeInstance holds the node until
 * ClearInstance drops it. Two argument references and one result output come after the base
 * class's own inputs and outputs, and the index lookups subtract the slots they consume.
 * InitializeSyncMembers must run before GetSyncMember, which returns the fields it creates by
 * fixed index.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncValueFunctionProxy_0000<T0, T1, TResult> : DataModelMethodProxy<Func<T0, T1, TResult>> where T0 : unmanaged where T1 : unmanaged where TResult : unmanaged
{
    // Reference to another node's value output that feeds the first argument; Arg1 does the same
    // for the second.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed per proxy; ClearInstance must be called before creating
        // another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult> syncValueFunctionProxy_0000 = new();
        TypedNodeInstance = syncValueFunctionProxy_0000;
        // The `as` cast yields null if N is not compatible with the created node, but
        // TypedNodeInstance has already been set.
        return syncValueFunctionProxy_0000 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult> syncValueFunctionProxy_0000 = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult>;
        // Null or a node of any other closed type falls through to the ArgumentException and
        // leaves TypedNodeInstance unchanged.
        if (syncValueFunctionProxy_0000 != null)
        {
            TypedNodeInstance = syncValueFunctionProxy_0000;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class's inputs take the lowest indices, so a non-null result means the index
        // fell in its range.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // From here on, index counts from Arg0: 0 gives Arg0 and 1 gives Arg1. Any other value is
        // reduced by two so that a deriving class sees it relative to its own inputs, for example
        // 5 becomes 3.
        switch (index)
        {
        case 0:
            return Arg0;
        case 1:
            return Arg1;
        default:
            index -= 2;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // Result is output 0 after the base's outputs; a miss subtracts one, for the same reason
        // as in GetInputInternal.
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
        // Base members are created first; the three fields below are what GetSyncMember returns
        // for indices 5 to 7.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, and the rest follow field declaration order with Result
        // last, so inserting a field shifts every later case. Any index outside 0 to 7 throws.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that returns a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_0000<T0, T1, TResult> __New()
    {
        return new SyncValueFunctionProxy_0000<T0, T1, TResult>();
    }
}
