/*
 * Exposes an eight-argument async function with an object result as a data-model node proxy,
 * adding eight SyncRef inputs that link to other nodes' outputs and one object output, Result. T3
 * and T5 are unmanaged, so their inputs link to value outputs and the rest link to object outputs.
 * A runtime node of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace is bound
 * through Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169, CS8618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged  where T5 : unmanaged {
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws while an instance is still bound, so ClearInstance must come first; if N is not
    // compatible, the as cast yields null but the node stays stored.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node) {
        // Anything but this exact generic node type, null included, throws and keeps the previous
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // The 8 must match cases 0 to 7 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base resolves its own indexes first. On null, the index counts from Arg0; out of range,
    // it is reduced by 8 for the caller. For example, 10 returns null and leaves 2.
    protected override ISyncRef GetInputInternal(ref int index) {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index) {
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
    // With one added output, 0 gives Result; otherwise null is returned with the index lowered by
    // one.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Slots 0 to 4 are base members, 5 to 12 the arguments in order and 13 Result. This order must
    // stay fixed, and any other index throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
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
    // Hides the base factory so callers get this exact proxy type.
    public static new AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
        return new AsyncObjectFunctionProxy_00D7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
