/*
 * Defines the != node for unmanaged value types: inputs A and B, a bool output inherited from
 * ValueFunctionNode, and the label "!=". Its load handling follows the == node. Older saved
 * versions and legacy loads register NormalizeColorInputs when T is colorX. That method then uses
 * ColorXNormalizationHelper to put an sRGB conversion in front of each connected input, or a zero
 * color constant on each empty one.
 */
using System;
using System.Numerics;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.NotEquals")]
[GenericTypes(GenericTypesAttribute.Group.Values)]
public class ValueNotEquals<T> : ValueFunctionNode<ExecutionContext, bool>, global::FrooxEngine.IProtoFluxLegacyLoader where T : unmanaged
    {
        public SyncRef<INodeValueOutput<T>> A;

        public SyncRef<INodeValueOutput<T>> B;

        // A saved type version below 1 makes OnLoading run the colorX upgrade.
        public override int Version => 1;
    protected override void OnLoading(DataTreeNode node, LoadControl control)
    {
        base.OnLoading(node, control);
        if (control.GetTypeVersion(GetType()) < 1)
        {
            HandleColorX_Upgrade(control);
        }
    }

    // Legacy loading always requests the upgrade, whatever the stored version.
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        base.Load(node, control);
        HandleColorX_Upgrade(control);
    }

    // For any T other than colorX nothing is registered; otherwise normalization is queued to run
    // after loading.
    private void HandleColorX_Upgrade(LoadControl control)
    {
        if (typeof(T) != typeof(colorX))
            return;

        control.OnLoaded(this, NormalizeColorInputs, 10);
    }
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T>);
    // A second call before ClearInstance throws; an incompatible N yields null through `as`.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T> typedInst = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T>();
        TypedNodeInstance = typedInst;
        return typedInst as N;
    }

    // Any node that is not a ValueNotEquals<T> is rejected with ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T> typed) TypedNodeInstance = typed;
        else throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    new public global::ProtoFlux.Runtimes.Execution.Nodes.ValueNotEquals<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Two inputs are added, matching the cases for A and B below.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // The base answers first; on a miss this subtracts 2, so an outside index is reduced by the
    // inputs already passed.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef basereturn) return basereturn;
        switch (index)
        {
        case 0: return A;
        case 1: return B;
        default:
            index -= 2;
            return null;
        }
    }

    public override bool? OverrideOverviewMode => true;
    public override string NodeName => "!=";

// Normalizes A first and then B; each input is rewired only through its own reference.
private void NormalizeColorInputs()
{
    ColorXNormalizationHelper.InjectColorXNormalization<T>(A);
    ColorXNormalizationHelper.InjectColorXNormalization<T>(B);
}

// A and B must exist before GetInputInternal or GetSyncMember return them.
protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<T>>();
        B = new SyncRef<INodeValueOutput<T>>();
    }

    // Indices 0–2 are inherited, A is 3 and B is 4; anything else throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static new ValueNotEquals<T> __New() => new ValueNotEquals<T>();
}
