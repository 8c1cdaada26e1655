/*
 * Applies the same proxy pattern to an eight-argument Func delegate, with eight input references,
 * one unmanaged value output and a handle on the runtime node of the same generic shape in
 * global::FrooxEngine.ProtoFlux.CoreNodes. T2 and T4 through T7 are unmanaged and read through
 * value outputs, while T0, T1 and T3 go through object outputs. Lookups by index pass through the
 * base class first and then through the local slots.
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

/// <summary>
/// Tags the class with the EnginePrimitivesAndEnums type group. The unmanaged constraints on the
/// declaration decide which arguments are value inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    // NodeInstance is null until Instantiate or AssociateInstanceInternal sets TypedNodeInstance,
    // and becomes null again after ClearInstance.
    public override INode? NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is held; call ClearInstance
        // first to replace it.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new();
        TypedNodeInstance = syncValueFunctionProxy;
        return syncValueFunctionProxy as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // Adds eight local inputs and one output on top of the inherited counts. Both numbers must
    // track the cases in GetInputInternal and GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef? syncRef = base.GetInputInternal(ref index);

        if (syncRef != null)
        {
            return syncRef;
        }

        // Index is now the local position after the inherited inputs, and cases 0 to 7 map to Arg0
        // to Arg7. For a remaining index of 10, the default branch leaves 2 and returns null, so
        // slots after these eight are counted from there.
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
                index -= 8;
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

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null!;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Inherited members are built before the arguments. Each SyncRef type here must stay in
        // step with its field declaration and with the value or object choice for that type
        // parameter.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    // Numbers 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7 and 13 is Result; out-of-range
    // indices throw. Inserting a member renumbers everything after it.
    public override ISyncMember GetSyncMember(int index) => index switch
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
        12 => Arg7,
        13 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
