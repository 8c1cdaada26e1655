/*
 * Implements the six-argument version of the function proxy: it wraps a Func with six inputs and
 * an unmanaged result, and keeps a typed handle on the runtime node of the same generic shape. T2,
 * T4 and T5 are read through value outputs, and T0, T1 and T3 through object outputs. The runtime
 * node is created by Instantiate or attached by AssociateInstanceInternal, and dropped by
 * ClearInstance.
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
public class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    // Привязка входных слотов
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;

    // Привязка выходного слота
    public NodeValueOutput<TResult> Result;

    // Регистрация типа экземпляра
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>);

    // Инициализация экземпляра
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than overwrite a held node. The returned value comes from an as cast, so
        // an N the node cannot convert to gives null while TypedNodeInstance still holds the new
        // node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy = new();
        TypedNodeInstance = syncValueFunctionProxy;
        return syncValueFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Matches only the exact closed generic type. A node with different type arguments throws
        // ArgumentException, and the previous handle stays.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Контроль номеров Входов + 6
    public override int NodeInputCount
    {
        // Six extra inputs, matching cases 0 to 5 in GetInputInternal.
        get { return base.NodeInputCount + 6; }
    }

    // Контроль номеров Выходов + 1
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

        // For example, with index 4 left after the base call, Arg4 is returned. With index 6, just
        // past the last local input, the default branch makes it 0 and returns null.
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

    protected override INodeOutput GetOutputInternal(ref int index) // К ним выводы
    {
        INodeOutput? nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput != null)
        {
            return nodeOutput;
        }

        // The single local output sits at 0. Any other index drops by one before null is returned,
        // keeping the count right for outputs that follow.
        if (index == 0)
        {
            return Result;
        }

        index--;
        return null!;
    }

    public override string NodeName => "Function Proxy"; // это имя

    protected override void InitializeSyncMembers() // Это синхроссылки
    {
        // The base members come first, and the Result output is created here together with the
        // argument references.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>(); // резултат
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Numbers 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5 and 11 is Result; any other index
        // throws ArgumentOutOfRangeException.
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
            10 => Arg5,
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Hides the base __New with a factory for this exact generic type.
    public static new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
