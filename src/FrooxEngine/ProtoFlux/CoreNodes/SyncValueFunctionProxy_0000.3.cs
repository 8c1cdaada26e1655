/*
 * Connects a data-model proxy to the matching runtime node in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for a method that takes three unmanaged arguments and
 * returns an unmanaged result. The runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal, and TypedNodeInstance keeps it until ClearInstance. Three argument
 * references and one result output are appended after the base class's inputs and outputs. The
 * index lookups first let the base claim an index, then map the rest and subtract what they cover.
 * GetSyncMember depends on InitializeSyncMembers having created the fields it returns.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncValueFunctionProxy_0000<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
    // Each ArgN references another node's value output of the matching type, which supplies that
    // argument.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws instead of replacing
        // the node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult> syncValueFunctionProxy_0000 = new();
        TypedNodeInstance = syncValueFunctionProxy_0000;
        // TypedNodeInstance is set before the cast, so a caller asking for an incompatible N gets
        // null while the proxy still holds the node.
        return syncValueFunctionProxy_0000 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult> syncValueFunctionProxy_0000 = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult>;
        // Anything other than this exact generic node, including null, throws and leaves the
        // previous instance in place.
        if (syncValueFunctionProxy_0000 != null)
        {
            TypedNodeInstance = syncValueFunctionProxy_0000;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inputs defined by the base class occupy the first indices and are resolved before this
        // class's arguments.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Index is now relative to Arg0: 0, 1 and 2 map to the three arguments. Otherwise three is
        // subtracted so that a deriving class gets a relative index, for example 4 becomes 1.
        switch (index)
        {
        case 0:
            return Arg0;
        case 1:
            return Arg1;
        case 2:
            return Arg2;
        default:
            index -= 3;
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
        // The single Result sits right after the base's outputs; on a miss the index drops by one
        // for any deriving class.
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
        // The base runs first, then Arg0 to Arg2 and Result are created; GetSyncMember indices 5
        // to 8 return these objects.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members and 5 to 8 follow field order with Result last, so
        // adding an argument means renumbering Result. Indices outside 0 to 8 throw.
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
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_0000<T0, T1, T2, TResult> __New()
    {
        return new SyncValueFunctionProxy_0000<T0, T1, T2, TResult>();
    }
}
