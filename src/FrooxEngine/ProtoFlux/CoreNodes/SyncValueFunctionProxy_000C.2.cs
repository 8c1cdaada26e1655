/*
 * Wraps a seven-argument function as a data-model graph node that mirrors the runtime node of the
 * same generic shape in FrooxEngine.ProtoFlux.CoreNodes. Instantiate or AssociateInstanceInternal
 * binds one runtime node, which NodeInstance exposes until ClearInstance drops it. Arg0 to Arg6
 * reference the outputs of other nodes that feed the arguments, and Result is this node's own
 * output. The lookup methods number these after the members inherited from DataModelMethodProxy.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Value arguments and TResult must be unmanaged; T2 and T3 stay unconstrained because they arrive
/// through object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call before ClearInstance throws. The node is stored before the cast, so an
    // incompatible N yields null while TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // A null node, or a node of another class, fails the cast and throws ArgumentException,
    // leaving the current binding unchanged. Unlike Instantiate, this replaces an existing
    // binding.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds seven inputs past the base, one per argument, matching the cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base is asked first. When it returns null, index is local to this class, so 0 gives Arg0
    // and 6 gives Arg6.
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
            case 6:
                return Arg6;
        }
        // On a miss seven is subtracted, so a local index of 9 returns null and leaves 2 for a
        // subclass counting from its own zero.
        index -= 7;
        return null;
    }

    // Outputs follow the same scheme: local index 0 is Result, and a miss subtracts one.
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
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Creates each slot after the base members. Until this runs, the lookups and GetSyncMember
    // return null for these fields.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Numbers 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result.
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
                return Arg6;
            case 12:
                return Result;
        }
        // Any other number, negatives included, throws.
        throw new global::System.ArgumentOutOfRangeException();
    }

    // Static factory returning a new proxy with no node bound.
    public new static SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
