/*
 * Represents an eight-argument asynchronous function node as a synced component. Each argument
 * references another node's output, and one value output receives the awaited result. Instantiate
 * creates the runtime node once, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance releases it so that either can be called again. Input and output lookups ask the
 * base class first and then match the remaining index against this class's own slots.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Vectors)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public partial class AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Arg0, Arg2, Arg3 and Arg5 reference value outputs, matching their unmanaged constraints.
    // Arg1, Arg4, Arg6 and Arg7 reference object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // A value output, which the unmanaged constraint on TResult permits.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // The type named here is the runtime node class in global::FrooxEngine.ProtoFlux.CoreNodes,
    // which is distinct from this wrapper of the same name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // While a node is held, a second call throws; ClearInstance has to run before the next
        // Instantiate.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // If the node cannot be cast to N, the result is null while TypedNodeInstance remains set.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Null or a node of any other type fails this test and reaches the exception, so the held
        // instance is not changed.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }
    // Afterwards NodeInstance reads null and a new Instantiate call can succeed.
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // If the base returns null, the index as that call left it is tested against this class's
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
        // The index drops by eight so that any further override sees a local index; for example,
        // 11 becomes 3 and null is returned.
        index -= 8;
        return null;
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // Index 0 is the result output. Any other index is reduced by one, so 5 becomes 4, and
        // null is returned.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => $"Async Function Proxy";
    public AsyncValueFunctionProxy_00D2()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Other
    // values throw ArgumentOutOfRangeException.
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
    // Builds a new wrapper of this class, independent of any runtime node that Instantiate
    // creates.
    public static AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
