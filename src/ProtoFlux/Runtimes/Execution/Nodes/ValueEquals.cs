/*
 * Adds an extension that routes a colorX input through a color-profile conversion to sRGB, and
 * defines the == node for unmanaged value types, which uses that extension when it loads older
 * data. The node has two inputs, A and B, and exposes its bool result as the output inherited from
 * ValueFunctionNode. Loading takes one of two paths: OnLoading for saves whose type version is
 * below 1, or Load for legacy data. Both paths call HandleColorX_Upgrade. When T is colorX, that
 * method registers NormalizeColorInputs with LoadControl, so both inputs are rewired after
 * loading.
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

public static class ColorXNormalizationHelper
{
    /// <summary>
    /// The casts go through object because T is generic; they succeed only when T is colorX, and
    /// the callers shown only run this in that case.
    /// </summary>
    public static void InjectColorXNormalization<T>(this SyncRef<INodeValueOutput<T>> input) where T : unmanaged
{
    // With no source connected, a constant colorX (0, 0, 0, 0) in sRGB is injected instead of a
    // converter.
    if (input.Target == null)
    {
        ProtoFluxHelper.InjectInputValue<T>(input, (T)(object)new colorX(0, 0, 0, 0, Renderite.Shared.ColorProfile.sRGB));
    }
    else
    {
        // The converter gets its own new slot under the parent of the slot that holds this input.
        Slot slot = input.Slot.Parent.AddSlot("INJECTED COLOR PROFILE NORMALIZATION", true);
        var normalizationNode = slot.AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile>();
        // The old source is read here before the input is overwritten below; this keeps the
        // original link feeding the converter.
        normalizationNode.Color.Target = (INodeValueOutput<colorX>)(object)input.Target;
        // Pins the conversion target to sRGB by injecting a constant profile value.
        ProtoFluxHelper.InjectInputValue<Renderite.Shared.ColorProfile>(normalizationNode.TargetProfile, Renderite.Shared.ColorProfile.sRGB);
        // The input now reads the converter's output, so the comparison sees a normalized color.
        input.Target = (INodeValueOutput<T>)(object)normalizationNode;
    }
}
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Equals")]
[GenericTypes(GenericTypesAttribute.Group.Values)]
public class ValueEquals<T> : ValueFunctionNode<ExecutionContext, bool>, global::FrooxEngine.IProtoFluxLegacyLoader where T : unmanaged
    {
        public SyncRef<INodeValueOutput<T>> A;

        public SyncRef<INodeValueOutput<T>> B;

        // Data saved under a version below 1 triggers the colorX upgrade in OnLoading.
        public override int Version => 1;
    protected override void OnLoading(DataTreeNode node, LoadControl control)
    {
        base.OnLoading(node, control);
        if (control.GetTypeVersion(GetType()) < 1)
        {
            HandleColorX_Upgrade(control);
        }
    }

    // This legacy path runs the upgrade check on every load, without looking at the type version.
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        base.Load(node, control);
        HandleColorX_Upgrade(control);
    }

    // Returns at once unless T is colorX; otherwise it hands NormalizeColorInputs to LoadControl
    // as a callback to run once loading finishes, instead of now.
    private void HandleColorX_Upgrade(LoadControl control)
    {
        if (typeof(T) != typeof(colorX))
            return;

        control.OnLoaded(this, NormalizeColorInputs, 10);
    }
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T>);
    // Builds the runtime node once; calling again before ClearInstance throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T> typedInst = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T>();
        TypedNodeInstance = typedInst;
        return typedInst as N;
    }

    // Accepts only a ValueEquals<T> runtime node and throws ArgumentException for any other type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T> typed) TypedNodeInstance = typed;
        else throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    new public global::ProtoFlux.Runtimes.Execution.Nodes.ValueEquals<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Must match the two cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // After the base inputs, A maps to 0 and B to 1; a miss subtracts 2 so any caller continues
    // with the remainder.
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

    // Forces overview mode on, and the node is labelled with the operator symbol.
    public override bool? OverrideOverviewMode => true;
    public override string NodeName => "==";

// Each input is handled on its own, so A can receive a converter while B receives a constant.
private void NormalizeColorInputs()
{
    ColorXNormalizationHelper.InjectColorXNormalization<T>(A);
    ColorXNormalizationHelper.InjectColorXNormalization<T>(B);
}

// Base members are created first; A and B are null until this runs.
protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<T>>();
        B = new SyncRef<INodeValueOutput<T>>();
    }

    // A and B take indices 3 and 4, after the three inherited members; any other index throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static new ValueEquals<T> __New() => new ValueEquals<T>();
}
