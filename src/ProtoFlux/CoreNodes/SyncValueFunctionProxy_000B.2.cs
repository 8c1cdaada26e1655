/*
 * Binds a seven-argument Func delegate to a ProtoFlux runtime node through the
 * DataModelMethodProxy base. It holds seven input references, one value output and a typed handle
 * on the runtime node of the same generic shape. Inputs whose type parameter is unmanaged take
 * INodeValueOutput, and the others take INodeObjectOutput. Input and output lookups first ask the
 * base class, then read the same ref index as a local slot. GetSyncMember numbers the synchronized
 * members after the five inherited ones.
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
public class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    // Привязка входных слотов
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    // Привязка выходного слота
    public NodeValueOutput<TResult> Result;

    // Регистрация типа экземпляра
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Инициализация экземпляра
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may be held at a time, so a second call throws until ClearInstance
        // runs. The new node is stored before the as cast, so it stays held even when N does not
        // match and null is returned.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The global:: prefix is required here: inside this namespace a bare FrooxEngine.ProtoFlux
        // resolves to the nested FrooxEngine.FrooxEngine.ProtoFlux, which would name this wrapper
        // class itself.
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy = new();
        TypedNodeInstance = syncValueFunctionProxy;
        return syncValueFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only a node of exactly this closed generic type; anything else throws and leaves
        // the current handle untouched. Unlike Instantiate, it replaces an existing handle without
        // checking.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Контроль номеров Входов + 7
    public override int NodeInputCount
    {
        // The 7 must match the number of cases in GetInputInternal, or index-based lookups
        // disagree with the reported count.
        get { return base.NodeInputCount + 7; }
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

        // Reached with index already past the inherited inputs. For example, a remaining index of
        // 3 returns Arg3. A remaining index of 9 falls to default, becomes 2 and returns null, so
        // a caller walking further slots continues from there.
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
            default:
                index -= 7;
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

        // Result is the only local output. Any other index is reduced by one and null is returned;
        // the null! only satisfies the non-nullable return type.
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
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>(); // резултат
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The numbering is fixed: 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, 12 is
        // Result, and anything else throws. Adding or reordering a field shifts every later
        // number.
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
            11 => Arg6,
            12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // The new modifier hides the base class's static __New, so this factory returns the closed
    // generic type.
    public static new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
