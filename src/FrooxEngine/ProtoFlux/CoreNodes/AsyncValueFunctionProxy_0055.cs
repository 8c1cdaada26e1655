/*
 * Defines the data-model side of a ProtoFlux node calling an asynchronous seven-argument function
 * whose Task yields an unmanaged result. Even-numbered arguments 0, 2, 4 and 6 are SyncRefs to
 * object outputs, odd ones 1, 3 and 5 to value outputs, and Result is the single value output. A
 * runtime node is bound once through Instantiate or AssociateInstanceInternal and released by
 * ClearInstance. Lookup methods resolve base members first, then map the remaining index onto this
 * class's slots.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1, T3, T5 and TResult are unmanaged, matching the value-output fields, so edit both
/// together.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.All_Value)]
public class AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
where T1:unmanaged where T3:unmanaged where T5:unmanaged where TResult:unmanaged
{
    // T0 has no unmanaged constraint, so this first argument reads an object output.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Shadowing property typed as this node; both it and NodeInstance stay null until a node is
    // bound.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A bound node makes this throw, and ClearInstance resets the state.
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // Returns null for an N the node cannot be cast to, while the node remains bound.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The type arguments must match exactly; otherwise an ArgumentException is thrown.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven argument inputs are added beyond the base's count.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first and may claim it.
        var __result = base.GetInputInternal(ref index);
        if (__result is not null)
        {
            return __result;
        }
        // Example: index 2 returns Arg2; index 12 becomes 5 and null is returned for the caller to
        // continue.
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
        // Index 0 is Result; otherwise index drops by one and null is returned.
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
        // Base initialization comes first, and every field created here is returned by the lookups
        // above.
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

#nullable disable

    // Indices 0 to 4 are inherited members, 5 to 11 the arguments, and 12 is Result. Changing the
    // order renumbers members, and indices outside 0 to 12 throw.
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

    // Static factory for a fresh, unbound component; new hides the base's __New.
    public static new AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
