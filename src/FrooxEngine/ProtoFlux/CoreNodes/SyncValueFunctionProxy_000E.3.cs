/*
 * Bridges an eight-argument function node with a value result into the synchronized data model, as
 * a proxy for the runtime node of the same generic shape in the global CoreNodes namespace.
 * TypedNodeInstance holds that node from Instantiate or AssociateInstanceInternal until
 * ClearInstance. Each argument is a synced reference to another node's output. This class numbers
 * its eight inputs and one output after the base proxy's own.
 */
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T4 to T7 are unmanaged and read from value outputs. T1 to T3 have no constraint and read
/// from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Exhaustive)]
public class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Refuses to create a second runtime node while one is held, throwing
    /// InvalidOperationException, so ClearInstance must run first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Accepts only the exact closed generic node type. A node with different argument types throws
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    /// <summary>
    /// Dropping the reference is what allows Instantiate to run again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    /// <summary>
    /// The eight added here must agree with the eight cases in GetInputInternal, or the count would
    /// include inputs that resolve to null.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;


    public override int NodeOutputCount => base.NodeOutputCount + 1;


    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // Once the base inputs and all eight arguments are passed, the index is reduced by
                // eight before returning null, so an index of 8 reaching the switch leaves as 0.
                index -= 8;
                return null;
        }
    }


    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_000E() { }


    /// <summary>
    /// Base members are created first, and the argument and result fields stay null until this
    /// runs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Index 13 is the result because Arg7 takes 12, and any index past 13 or below 0 throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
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
            12 => Arg7,
            13 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    /// <summary>
    /// Static factory matching the parameterless constructor.
    /// </summary>
    public static SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
