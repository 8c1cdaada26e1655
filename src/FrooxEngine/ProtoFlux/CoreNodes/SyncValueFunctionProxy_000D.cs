/*
 * Wraps a four-argument function as a data-model graph node that mirrors the runtime node of the
 * same generic shape in FrooxEngine.ProtoFlux.CoreNodes. A single runtime node is bound by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Arg0 to Arg3 reference
 * the outputs that feed the arguments, and Result is the node's output. All lookups place these
 * after the inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1 and TResult must be unmanaged for value outputs; T0, T2 and T3 come from object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>> where T1 : unmanaged where TResult : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A second call without ClearInstance throws. A mismatched N returns null after the node has
    /// already been stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Replaces any binding with a node of this class or a subclass; a null node or another class
    /// throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult>)?.ToString());
    }

    /// <summary>
    /// Forgets the node so that Instantiate can run again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds four inputs past the base, one per argument.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Once the base returns null, index counts from Arg0, so 0 to 3 map to Arg0 to Arg3.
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
        }
        // A miss subtracts four, so a local 6 returns null and leaves index 2.
        index -= 4;
        return null;
    }

    /// <summary>
    /// Local 0 is Result; on a miss one is subtracted.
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
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    /// <summary>
    /// Creates the slots after the base members; the lookups return null for them before this runs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Numbers 0 to 4 are inherited members, 5 to 8 are Arg0 to Arg3, and 9 is Result.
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
                return Result;
        }
        // Any other number throws.
        throw new global::System.ArgumentOutOfRangeException();
    }

    public new static SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_000D<T0, T1, T2, T3, TResult>();
    }
}
