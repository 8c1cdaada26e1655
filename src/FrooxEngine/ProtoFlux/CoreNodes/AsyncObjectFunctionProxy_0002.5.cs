/*
 * Six-argument variant of the async function proxy wrapper, giving Func<T0, T1, T2, T3, T4, T5,
 * Task<TResult>> to the DataModelAsyncMethodProxy base. Each of Arg0 to Arg5 references the output
 * that provides one argument, and Result is the one output this class adds. The runtime node lives
 * in TypedNodeInstance: Instantiate creates it only when none is bound, AssociateInstanceInternal
 * adopts a node of the matching type, and ClearInstance drops it. For each lookup by index,
 * inputs, outputs and sync members, the base's entries come first and this class's fields follow
 * in order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T2 to T5 are unmanaged and are read through value outputs. T1 carries no constraint and
/// is read through an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
public class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiation is allowed only while no node is bound; otherwise this throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>();
        // Assigning before the cast means a requested N that does not fit still leaves the new
        // node bound, with null returned.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>;
        // Null or a node of any other type fails the cast. The method then throws
        // ArgumentException without changing TypedNodeInstance.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The six added inputs correspond to the six cases in GetInputInternal. Adding or removing an
    // argument needs both updated.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // This switch is reached only after the base returns null, and 0 to 5 pick Arg0 to Arg5.
        // For example, a remaining 9 is past Arg5, so it becomes 3 and null is returned for
        // lookups further along.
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

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Result is matched only at remaining index 0. Every other index drops by one and yields
        // null.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0002()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // All seven fields declared above start null and are assigned here after the base
        // initialises its own members.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5 in order, and 11 is
        // Result. Any other index throws ArgumentOutOfRangeException.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Returns a fresh wrapper from the parameterless constructor with no runtime node bound yet.
    public static AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
