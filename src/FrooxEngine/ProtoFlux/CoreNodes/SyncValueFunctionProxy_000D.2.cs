/*
 * Wraps a five-argument function as a data-model graph node that mirrors the runtime node of the
 * same generic shape in FrooxEngine.ProtoFlux.CoreNodes. Instantiate creates the single runtime
 * node, or AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Arg0
 * to Arg4 reference other nodes' outputs for the arguments, and Result carries the value out. Each
 * lookup numbers these after the inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1, T4 and TResult must be unmanaged; T0, T2 and T3 are read from object outputs and are
/// unconstrained.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already bound. The node is stored before the cast, so an N it cannot
    // convert to returns null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // A null node or a different class throws ArgumentException and leaves the binding unchanged;
    // a matching node replaces any existing one.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds five inputs beyond the base, Arg0 to Arg4.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Defers to the base first; after a null from it, local 0 to 4 map to Arg0 to Arg4.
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
        }
        // A miss subtracts five, so a local 7 yields null and index 2.
        index -= 5;
        return null;
    }

    // Local 0 is Result; otherwise one is subtracted.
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
    // Arg0, Arg2 and Arg3 link to object outputs, while Arg1 and Arg4 link to value outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Runs after the base members are set up; the lookups return null for these fields until it
    // has run.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Numbers 0 to 4 are persistent, updateOrder, EnabledField, Next and Method; 5 to 9 are Arg0
    // to Arg4, and 10 is Result.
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
                return Result;
        }
        // Any other number throws ArgumentOutOfRangeException.
        throw new global::System.ArgumentOutOfRangeException();
    }

    // Static factory for a new proxy with no node bound.
    public new static SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>();
    }
}
