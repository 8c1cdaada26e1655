/*
 * Wraps an eight-argument asynchronous function node as a synced component. Each argument slot
 * references another node's output, and one value output holds the awaited result. Instantiate
 * builds the runtime node once, or AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it so either can run again. Input and output lookups ask the base first,
 * then match what is left of the index against this class's own slots.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Vectors)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public partial class AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T4 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Arg0 to Arg3, Arg6 and Arg7 reference object outputs. Arg4 and Arg5 reference value outputs,
    // matching the unmanaged constraint on T4 and T5.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // A value output, which the unmanaged constraint on TResult permits.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // The runtime node type is resolved in global::FrooxEngine.ProtoFlux.CoreNodes, not in this
    // class's namespace, so the wrapper and the node it builds are different types that share a
    // name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A second call without ClearInstance throws, so one wrapper never holds two runtime
        // nodes.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // If the node cannot be cast to N, the caller gets null while TypedNodeInstance stays set.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a runtime node of exactly this generic shape is adopted. Anything else, including
        // null, throws and leaves TypedNodeInstance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // Eight argument inputs follow the base's inputs, and one result output follows its outputs.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
        }
        // An unmatched index drops by this class's eight inputs so that a further override sees a
        // local index; for example, 10 becomes 2 and null is returned.
        index -= 8;
        return null;
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // Local index 0 is the only output here. Any other index drops by one, so 3 becomes 2, and
        // null is returned.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => $"Async Function Proxy";
    public AsyncValueFunctionProxy_00CF()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
    // index, including a negative one, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
        => index switch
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
    // Returns a fresh wrapper of this class, separate from any runtime node that Instantiate
    // creates.
    public static AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
