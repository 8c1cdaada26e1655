/*
 * Exposes an eight-argument asynchronous function node as a synced component, with one reference
 * per argument to another node's output and a value output for the awaited result. The runtime
 * node comes from Instantiate, called once, or from AssociateInstanceInternal, and ClearInstance
 * releases it for a later call. Input and output lookups let the base resolve the index first,
 * then map what remains onto this class's slots.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Vectors)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public partial class AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Arg0, Arg4, Arg6 and Arg7 reference object outputs. Arg1 to Arg3 and Arg5 reference value
    // outputs, in line with their unmanaged constraints.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Holds the awaited result as a value output, allowed by the unmanaged constraint on TResult.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // Refers to the runtime node class in global::FrooxEngine.ProtoFlux.CoreNodes, not to this
    // wrapper, although both carry the same name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Throws while a node is still held, so Instantiate runs at most once between calls to
        // ClearInstance.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The caller receives null if the node is not an N, though it stays stored in
        // TypedNodeInstance.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only an exact runtime node of this generic shape is accepted. Null or any other node
        // throws and leaves the stored instance as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // The eight arguments follow the base's inputs, and the single result follows its outputs.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base returns null, the index it leaves is matched against this class's eight
        // inputs.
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
        // An unmatched index is reduced by eight for any further override; for example, 9 becomes
        // 1 and null is returned.
        index -= 8;
        return null;
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // Local index 0 is the result. Any other index drops by one, so 4 becomes 3, and null is
        // returned.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => $"Async Function Proxy";
    public AsyncValueFunctionProxy_00D1()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
    // index throws ArgumentOutOfRangeException.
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
    // Returns a fresh instance of this wrapper, separate from the runtime node that Instantiate
    // creates.
    public static AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
