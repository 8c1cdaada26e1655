/*
 * Defines an eight-argument function proxy node. Synced references record which node outputs
 * provide a Func's eight arguments, and the return value is published on one value output, Result.
 * T0 and T4 are read from value outputs; the other six arguments come from object outputs. The
 * runtime node is kept in TypedNodeInstance: Instantiate creates it once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance frees the slot. Indexed
 * lookups of inputs, outputs and synced members place the base class's entries ahead of this
 * class's.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0162
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0, T4 and TResult need to be unmanaged, matching the members built on value outputs.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0: unmanaged where T4: unmanaged where TResult: unmanaged
{
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

// T1 has no constraint, so Arg1 references an object output rather than a value output.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

public NodeValueOutput<TResult> Result;

public override global::System.Type NodeType
{
    get
    {
        // The returned type is the runtime node in FrooxEngine.ProtoFlux.CoreNodes, distinct from
        // this class in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes. Instantiate and
        // AssociateInstanceInternal work with that type.
        return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    }
}

public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return TypedNodeInstance;
    }
}

// Refuses to run while a node is held and throws InvalidOperationException; call ClearInstance
// first to create a replacement.
public override N Instantiate<N>()
{
    if ((TypedNodeInstance != null))
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }

    global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new();
    TypedNodeInstance = instance;
    // Because the cast uses as, a mismatched N returns null even though the new node is already
    // stored.
    return (instance as N);
}

// A null node fails the cast the same way a wrong type does, and both throw ArgumentException. A
// successful match overwrites any held node.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    if ((instance != null))
    {
        TypedNodeInstance = instance;
    }
    else
    {
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
}

public override void ClearInstance()
{
    TypedNodeInstance = null;
}

public override int NodeInputCount
{
    get
    {
        return (base.NodeInputCount + 8);
    }
}

public override int NodeOutputCount
{
    get
    {
        return (base.NodeOutputCount + 1);
    }
}

protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // Inputs owned by the base class are resolved first; a non-null result is returned without
    // reaching this class's switch.
    global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
    {
        return input;
    }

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
        case 6:
            return Arg6;
        case 7:
            return Arg7;
        default:
            // An index past Arg7 loses 8 and gets null, so a local index of 9 leaves index at 1
            // for the caller.
            index -= 8;
            break;
    }

    return null;
}

protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
{
    global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
    if (output != null)
    {
        return output;
    }

    switch (index)
    {
        case 0:
            {
                return Result;
            }
        default:
            // Output lookup works the same way with one slot: 0 gives Result, and any other local
            // index drops by 1 and yields null.
            index -= 1;
            break;
    }

    return null;
}

public override string NodeName
{
    get
    {
        return "Function Proxy";
    }

}

public SyncValueFunctionProxy_00EE()
{
}

protected override void InitializeSyncMembers()
{
    // Arg0 through Arg7 and Result stay null until these assignments run after the base
    // initialization.
    base.InitializeSyncMembers();
    Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
    Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    Result = new NodeValueOutput<TResult>();
}

// Flat index over 14 members: 0 to 4 are inherited, 5 to 12 are the arguments, and 13 is Result.
// Index 5 gives Arg0, and an index outside 0 to 13 throws ArgumentOutOfRangeException.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
            return Arg6;
        case 12:
            return Arg7;
        case 13:
            return Result;
        default:
            throw new global::System.ArgumentOutOfRangeException();
    }
}

// Static factory returning a new proxy through the parameterless constructor.
public static SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
{
    return new SyncValueFunctionProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

}
