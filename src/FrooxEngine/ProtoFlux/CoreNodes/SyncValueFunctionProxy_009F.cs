/*
 * Wraps a Function Proxy node whose delegate takes eight arguments and returns an unmanaged
 * TResult, giving each argument a synchronized input reference and the return value one output.
 * Instantiate creates the typed node once, AssociateInstanceInternal binds an existing node, and
 * ClearInstance forgets it so either can happen again. Index lookups consult the base proxy before
 * these eight inputs and one output. Only arguments 5 and 6 and the result must be unmanaged, so
 * only Arg5 and Arg6 use value outputs, and the other six arguments use object outputs.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8604

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.N)]
[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    // Names the runtime node class wrapped here, which has the same name and type arguments in the
    // FrooxEngine.ProtoFlux.CoreNodes namespace.
    public override Type NodeType => (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // A second call throws until ClearInstance runs. If N does not fit the node, the as cast
    // returns null but TypedNodeInstance is already set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    // Stores the node only when it matches this generic node type. A null or mismatched node
    // throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>))?.ToString());
    }
    // Forgets the held node, allowing a fresh Instantiate.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // T0 and T1 are unconstrained here, so Arg0 through Arg4 all link to object outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    // Adds eight inputs and one output to the base counts, and these must agree with the lookups
    // below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base proxy resolves the index first, keeping its inputs ahead of Arg0, and only a
        // null result lets the local switch run.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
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
                // For an index past the eight arguments, the index is reduced by eight, so 8
                // becomes 0, and null is returned.
                index -= 8;
                return null;
        }
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        // Local output 0 is Result. Any other index is reduced by one and gives null.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_009F() { }
    // The base members are created before the argument references and the result. GetSyncMember
    // returns these fields, so they are null until this has run.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    // Slot 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index
    // throws ArgumentOutOfRangeException.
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

    // Hides the inherited __New with a factory that returns a new proxy of this exact type.
    public static new SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
