/*
 * Holds the data-model side of an async function node whose delegate takes seven arguments and
 * returns a Task of an unmanaged TResult. Instantiate creates the typed runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance forgets it; only one is
 * tracked at a time. The seven argument references and the single result output are numbered after
 * those of the base class. The ref-index lookups let the base class consume its share first, then
 * resolve the rest locally.
 */
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;
using Elements.Core;
using int2 = Elements.Core.int2;
using int3 = Elements.Core.int3;
using int4 = Elements.Core.int4;
using uint2 = Elements.Core.uint2;
using uint3 = Elements.Core.uint3;
using uint4 = Elements.Core.uint4;
using long2 = Elements.Core.long2;
using long3 = Elements.Core.long3;
using long4 = Elements.Core.long4;
using ulong2 = Elements.Core.ulong2;
using ulong3 = Elements.Core.ulong3;
using ulong4 = Elements.Core.ulong4;
using float2 = Elements.Core.float2;
using float3 = Elements.Core.float3;
using float4 = Elements.Core.float4;
using floatQ = Elements.Core.floatQ;
using float2x2 = Elements.Core.float2x2;
using float3x3 = Elements.Core.float3x3;
using float4x4 = Elements.Core.float4x4;
using double2 = Elements.Core.double2;
using double3 = Elements.Core.double3;
using double4 = Elements.Core.double4;
using doubleQ = Elements.Core.doubleQ;
using double2x2 = Elements.Core.double2x2;
using double3x3 = Elements.Core.double3x3;
using double4x4 = Elements.Core.double4x4;
using bool2 = Elements.Core.bool2;
using bool3 = Elements.Core.bool3;
using bool4 = Elements.Core.bool4;
using color = Elements.Core.color;
using color32 = Elements.Core.color32;

#pragma warning disable CS0162

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// This reports the runtime node type from FrooxEngine.ProtoFlux.CoreNodes, not the proxy class
    /// declared here.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // This refuses to overwrite an existing node. Call ClearInstance first to allow a new
        // instantiation.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // If N cannot hold this node type, the result is null, but the node remains recorded as
        // TypedNodeInstance.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node with different type arguments fails the pattern match and raises
        // ArgumentException without touching TypedNodeInstance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// This count must stay equal to the seven local cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The index is passed by reference so the base class can consume its own inputs before the
        // local switch runs.
        if (base.GetInputInternal(ref index) is ISyncRef refVal)
            return refVal;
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
                // Beyond the local range, seven is subtracted so a further caller can keep
                // searching. For example, a local 9 becomes 2.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput value)
            return value;
        // Local output 0 is Result. Higher indices are decremented by one and yield null.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    /// <summary>
    /// Value-output references are used exactly for the unmanaged-constrained parameters T0, T3 and
    /// T6; T1, T2, T4 and T5 use object outputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override string? NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base initialization comes first, so persistent, updateOrder, EnabledField, Next and
        // Method exist before the arguments.
        base.InitializeSyncMembers();

        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Result = new();
    }

    /// <summary>
    /// The slots are base members at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12. Changing
    /// the field order shifts these numbers. Any other index throws ArgumentOutOfRangeException.
    /// </summary>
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// This static factory returns a new proxy with no runtime node attached yet.
    /// </summary>
    public static AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
