/*
 * Connects a data-model proxy to its same-named runtime node in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for a method with six unmanaged arguments and an
 * unmanaged result. Instantiate creates the runtime node once, and AssociateInstanceInternal binds
 * an existing node of exactly this type. ClearInstance releases whichever is held in
 * TypedNodeInstance. Six argument references and one result output sit after the base class's
 * inputs and outputs in the node's numbering. Each lookup lets the base resolve an index first,
 * then maps the remainder and subtracts its own count on a miss. GetSyncMember returns fields that
 * only exist after InitializeSyncMembers has run.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    // Arg0 to Arg5 each reference a value output elsewhere in the graph whose type matches the
    // corresponding method argument.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    // This class's only output, typed to the method's return type.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // One runtime node per proxy: a second call throws until ClearInstance resets
        // TypedNodeInstance to null.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0000 = new();
        TypedNodeInstance = syncValueFunctionProxy_0000;
        // The `as` cast runs after the instance is stored, so an incompatible N gives the caller
        // null while the proxy keeps the node.
        return syncValueFunctionProxy_0000 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0000 = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>;
        // If node is null or of another type, the cast yields null and the ArgumentException
        // follows, with TypedNodeInstance unchanged.
        if (syncValueFunctionProxy_0000 != null)
        {
            TypedNodeInstance = syncValueFunctionProxy_0000;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The numbering starts with the base class's inputs, which are resolved here before any
        // argument.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Index is now counted from Arg0, and 0 to 5 select the six arguments. Any other value is
        // reduced by six so that a deriving class continues from its own zero, for example 8
        // becomes 2 and 6 becomes 0.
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
            index -= 6;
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
        // Result is the first output after the base's; a miss decrements index by one, matching
        // the input lookup's subtraction of six.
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
        // The base is initialized first, then Arg0 to Arg5 and Result, which GetSyncMember hands
        // out at indices 5 to 11.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base fields and 5 to 11 are this class's fields in declaration order,
        // so Result sits at 11. Inserting or reordering fields shifts every later number. Any
        // index outside 0 to 11 throws.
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
            throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
