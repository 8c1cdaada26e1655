/*
 * Defines the data-model side of a ProtoFlux node that calls an asynchronous eight-argument
 * function returning a Task of an unmanaged result. Arguments are SyncRefs to other nodes'
 * outputs: value outputs for the unmanaged type parameters, object outputs for the rest, plus one
 * value output for Result. Instantiate or AssociateInstanceInternal binds one runtime node to
 * TypedNodeInstance until ClearInstance releases it. Input and output lookups go to the base
 * first, then map the leftover index onto this class's slots.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T2, T3, T5, T7 and TResult line up with the value-output fields
/// below, so keep them in step.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.All_Value)]
public class AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
where T2:unmanaged where T3:unmanaged where T5:unmanaged where T7:unmanaged where TResult:unmanaged
{
    // T0 is unconstrained, so it is wired through an object output.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // Hides the base property with the concrete type. It is null until a node is instantiated or
    // associated, and NodeInstance returns it.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Without this guard a second call would replace the bound node, so ClearInstance must run
        // first.
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // TypedNodeInstance is set even when the as cast yields null for an incompatible N.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only this exact generic instantiation passes; any other node type throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base gets first claim on the index, and this class only reads index as the base left
        // it.
        var __result = base.GetInputInternal(ref index);
        if (__result is not null)
        {
            return __result;
        }
        // Example: index 3 returns Arg3; index 10 becomes 2 and null is returned, so the caller
        // can continue with the reduced index.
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
            default:
                index -= 8;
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
        // There is one output slot: index 0 is Result, and anything else is lowered by one.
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
        // Base members are set up first. Every field here must be assigned, or the lookups above
        // return null.
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

#nullable disable

    // Indices 0 to 4 are inherited members, 5 to 12 the arguments and 13 the result. Reordering
    // shifts every later index, and anything outside 0 to 13 throws.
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
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

#nullable restore

    // Static factory for an unbound component; new hides the base's __New so the concrete type is
    // returned.
    public static new AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
