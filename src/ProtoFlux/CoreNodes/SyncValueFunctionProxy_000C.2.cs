/*
 * Provides a function proxy for a five-argument Func whose first two and last arguments are
 * unmanaged values, whose third and fourth are objects, and whose result is unmanaged. Each
 * argument is a synchronized reference to another node's output of the matching kind, and Result
 * is this node's own value output. Lookups by index go through the base class first, then through
 * the five local inputs and the one output.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using System.ComponentModel;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using System.Numerics;
using Elements.Core;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using Elements.Data;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    // Value-output references are used for the unmanaged T0, T1 and T4, while the unconstrained T2
    // and T3 use object outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Creates and stores the runtime node once; later calls throw until ClearInstance resets
        // TypedNodeInstance to null.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy = new();
        TypedNodeInstance = syncValueFunctionProxy;
        return syncValueFunctionProxy as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one of any other type fails this match and throws, leaving the handle as
        // it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount
    {
        // Five local inputs, one per case in GetInputInternal.
        get { return base.NodeInputCount + 5; }
    }
    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef? syncRef = base.GetInputInternal(ref index);

        if (syncRef != null)
        {
            return syncRef;
        }

        // Index is what remains after the inherited inputs. For example, 2 returns Arg2, while 7
        // takes the default branch, becomes 2 and returns null, so any further lookup starts two
        // past these inputs.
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

            default:
                index -= 5;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput? nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput != null)
        {
            return nodeOutput;
        }

        if (index == 0)
        {
            return Result;
        }

        // Non-zero indices are shifted past Result before null is returned.
        index--;
        return null!;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Numbers 0 to 4 are inherited, 5 to 9 are Arg0 to Arg4 and 10 is Result; beyond that it
        // throws. Reordering fields changes this numbering.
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
            10 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static new SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>();
    }
}
