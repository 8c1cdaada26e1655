/*
 * Wraps a Func of four arguments, two unmanaged values followed by two objects, that returns an
 * unmanaged value. It keeps four input references, one value output and a typed handle on the
 * runtime node of the same generic shape. Index lookups chain through the base class, and
 * GetSyncMember lists the inherited members before the local ones.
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

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T1 : unmanaged where TResult : unmanaged
{
    // Fully qualified with global:: because inside this namespace a bare FrooxEngine.ProtoFlux
    // would resolve to the nested FrooxEngine.FrooxEngine.ProtoFlux instead.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses a second instance. The node is stored before the as cast, so an unsuitable N
        // returns null with the node still held.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one with other type arguments fails the match and throws, leaving the
        // handle as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult>)}");
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    // Контроль номеров Входов + 4
    public override int NodeInputCount => base.NodeInputCount + 4;
    // Контроль номеров Выходов + 1
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef? syncRef = base.GetInputInternal(ref index);

        if (syncRef != null)
        {
            return syncRef;
        }

        // For example, index 1 after the base call returns Arg1, while index 5 goes to default,
        // becomes 1 and yields null for the caller to continue with.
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
            default:
                index -= 4;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index) // К ним выводы
    {
        INodeOutput? nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput != null)
        {
            return nodeOutput;
        }

        // Result is local output 0, and higher indices are reduced by one to move past it.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null!;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Inherited members are created first, then the four argument references and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Входы-выходы
    public override ISyncMember GetSyncMember(int index)
    {
        // Numbers 0 to 4 are inherited, 5 to 8 are Arg0 to Arg3 and 9 is Result; anything higher
        // throws. A new field must be slotted in here as well.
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static new SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_000C<T0, T1, T2, T3, TResult>();
    }
}
