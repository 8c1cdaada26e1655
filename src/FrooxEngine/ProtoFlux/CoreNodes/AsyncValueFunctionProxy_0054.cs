/*
 * Defines the data-model side of a ProtoFlux node calling an asynchronous seven-argument function
 * whose Task yields an unmanaged result. Arguments 0, 1, 3 and 5 are SyncRefs to value outputs, 2,
 * 4 and 6 to object outputs, and Result is one value output. TypedNodeInstance holds the single
 * bound runtime node, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Input, output and sync-member lookups all use index positions that follow the
 * base's own.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The value-output arguments correspond exactly to the unmanaged constraints, so keep both in
/// step.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.All_Value)]
public class AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
where T0:unmanaged where T1:unmanaged where T3:unmanaged where T5:unmanaged where TResult:unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    // This is the last argument; T6 is unconstrained, so it uses an object output.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Null until a node is created or associated; NodeInstance simply returns this.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against binding a second node while one is held.
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node is bound before the as cast, which gives null for an incompatible N.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The pattern match rejects nodes with other type arguments, throwing an ArgumentException
        // that names the expected type.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven, not eight: this class has only Arg0 to Arg6.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // Inputs owned by the base are tried first with the same index reference.
        var __result = base.GetInputInternal(ref index);
        if (__result is not null)
        {
            return __result;
        }
        // Example: index 6 returns Arg6; index 7 is past the last slot, so it becomes 0 and null
        // is returned.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var __result = base.GetOutputInternal(ref index);
        if (__result is not null)
        {
            return __result;
        }
        // Result is the only output here; other indices drop by one.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up before this class's references and output are created.
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

#nullable disable

    // Layout: 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result. That is one fewer
    // than the eight-argument variant, and out-of-range indices throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

#nullable restore

    // Static factory returning an unbound instance of this concrete type; it hides the base's
    // __New.
    public static new AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
