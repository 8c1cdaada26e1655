/*
 * Wraps an eight-argument async function returning an object as a node proxy, adding eight
 * argument inputs and one object output, Result. Only T0, T1, T2 and T5 are unmanaged, and those
 * four inputs link to value outputs; the others link to object outputs. The proxy holds one typed
 * runtime node from the global FrooxEngine.ProtoFlux.CoreNodes namespace, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169, CS8618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged  where T1 : unmanaged  where T2 : unmanaged  where T5 : unmanaged {
    // Arg0, Arg1, Arg2 and Arg5 are value-output references because their types are unmanaged.
    // InitializeSyncMembers must create the same kinds.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    // Names the runtime node class, not this proxy, whose namespace repeats FrooxEngine.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance throws. The stored node is kept even when the as cast to
    // N gives null.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node) {
        // A node of any other type, or null, throws ArgumentException and leaves TypedNodeInstance
        // unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Indexes the base does not claim map 0 to 7 onto Arg0 to Arg7. Beyond that, 8 is subtracted
    // so the remainder can be passed on, e.g. 9 becomes 1 and null is returned.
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
    // 0 selects Result; any other index returns null after dropping by one.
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
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Base members take 0 to 4, arguments 5 to 12 and Result 13, matching declaration order.
    // Anything else throws ArgumentOutOfRangeException.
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
    // Hides the base factory with new and returns a fresh proxy of this exact type.
    public static new AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
        return new AsyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
