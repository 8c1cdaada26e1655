/*
 * Wraps a six-argument function as a data-model graph node that mirrors the runtime node of the
 * same generic shape in FrooxEngine.ProtoFlux.CoreNodes. One runtime node at a time is bound, by
 * Instantiate or AssociateInstanceInternal, and ClearInstance releases it. Arg0 to Arg5 reference
 * the outputs of other nodes that supply the arguments, and Result is the output this node
 * provides. The position lookups list these after the members inherited from DataModelMethodProxy.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T4, T5 and TResult must be unmanaged for the value outputs; T2 and T3 travel through
/// object outputs and have no constraint.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Refuses to create a second node while one is bound. N is applied with as after the node is
    /// stored, so a mismatched N returns null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Accepts the exact node class or a subclass and replaces any earlier binding; a null node or
    /// another class throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds six inputs beyond the base, matching cases 0 to 5 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Base inputs are resolved first; a null from the base means index is now relative to Arg0.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        // Subtracting six on a miss keeps numbering continuous: a local 8 returns null with index
        // 2.
        index -= 6;
        return null;
    }

    /// <summary>
    /// Local index 0 is Result; any other value is reduced by one.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        switch (index)
        {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    /// <summary>
    /// Creates the argument slots and the result after the base members; before this runs,
    /// GetSyncMember returns null for numbers 5 to 11.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Numbers 0 to 4 are inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Result;
        }
        // Anything outside 0 to 11 throws ArgumentOutOfRangeException.
        throw new global::System.ArgumentOutOfRangeException();
    }

    public new static SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
