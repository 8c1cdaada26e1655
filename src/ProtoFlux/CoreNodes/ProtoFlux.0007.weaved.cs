/*
 * Provides SyncValueFunctionProxy_0007 for a three-argument Func whose result is unmanaged. It
 * wraps the node type of the same name in FrooxEngine.ProtoFlux.CoreNodes and keeps a single
 * reference to it, which Instantiate creates, AssociateInstanceInternal attaches and ClearInstance
 * drops. T0, T1 and T2 are unconstrained, so all three inputs refer to object outputs. Input and
 * output lookups pass a ref index to the base class first, and the remainder selects Arg0 to Arg2
 * or Result. GetSyncMember lists the five inherited members at positions 0 to 4, then the
 * arguments, then Result at 8.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using static global::FrooxEngine.ProtoFlux.ProtoFluxHelper;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Function proxy with three arguments; only TResult is constrained to unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumericValue)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0007<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>>
    where TResult : unmanaged
{
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, TResult>);

    /// <summary>
    /// The node instance. Doesn't have to be of <see cref="T:ProtoFlux.Core.ProtoFluxNode" />.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already held. Otherwise it creates and stores the node and returns it
    /// cast to N, or null if the cast fails.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Attaches an existing node of exactly this node type or a subclass; any other node, or null,
    /// ends in the ArgumentException below.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three inputs beyond the base count, matching the three cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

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
            default:
                // A remaining index past the three local slots is reduced by three, so a deeper
                // level can continue; for example, 4 leaves 1.
                index -= 3;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }

        // Result is the single local output, at remaining index 0; larger indices are reduced by
        // one and return null.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    /// <summary>
    /// An object output reference, because T0 carries no unmanaged constraint.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0007()
    {
    }

    /// <summary>
    /// Base members first, then Arg0 to Arg2 and Result. These fields are null until this runs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Position 5 is Arg0 and position 8 is Result; positions 0 to 4 belong to the inherited
    /// members. Any other index throws.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Static factory using the parameterless constructor.
    /// </summary>
    public static SyncValueFunctionProxy_0007<T0, T1, T2, TResult> __New()
    {
        return new SyncValueFunctionProxy_0007<T0, T1, T2, TResult>();
    }
}
