/*
 * Editor-side wrapper for a ProtoFlux source node over an IValue<T> of an unmanaged T, paired with
 * a runtime ValueSource<T> held in TypedNodeInstance. Its Source field references a global value
 * proxy, which GetRootReference expects to be a GlobalReference<IValue<T>> on the same slot and
 * attaches when needed. That same field is appended as the node's one extra global reference. The
 * content UI shows where the value lives and offers an inspect button. Load moves saved RefTarget
 * data into the root reference and queues FixLegacyReference for after loading.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.LinkValue)]
[GroupingAttribute("Engine.Source")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class ValueSource<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<FrooxEngineContext, T>, ISource, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxLegacyLoader, IVariable<FrooxEngineContext, T>, IProtoFluxNode<IVariable<FrooxEngineContext, T>>, INode, IProtoFluxNode<INode> where T : unmanaged
{
    /// <summary>
    /// Allocated in InitializeSyncMembers; reported as sync member 3 and as the last global
    /// reference.
    /// </summary>
    public SyncRef<IGlobalValueProxy<IValue<T>>> Source;

    public override float? OverrideWidth => 256f;

    public override bool SupressLabels => true;

    public override bool SupressHeaderAndFooter => false;

    public override bool? OverrideOverviewMode => false;

    public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
    {
        ui.PushStyle();
        ui.HorizontalLayout().PaddingRight.Value = 24f;
        // Null when Source is unset or the proxy is empty; both the label and the button then get
        // null.
        IValue<T> value = Source.Target?.Value;
        ui.PrintSourceInfo(value);
        ui.Style.MinWidth = 32f;
        // The value rides along as a button argument, so OnOpenInspector gets it on click and
        // skips null.
        ui.ButtonRef("⤴", OnOpenInspector, value);
        ui.NestOut();
        ui.PopStyle();
    }

    public override bool GenerateElement(string elementName)
    {
        // Source is the only name for which false is returned.
        if (elementName == "Source")
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns Source's target cast to GlobalReference&lt;IValue&lt;T&gt;&gt;, or null when it is
    /// empty or of another type. If attachIfMissing is set and nothing matched, a new component is
    /// attached to this node's slot and becomes Source's target, overwriting any other proxy.
    /// </summary>
    private GlobalReference<IValue<T>> GetRootReference(bool attachIfMissing)
    {
        GlobalReference<IValue<T>> globalReference = Source.Target as GlobalReference<IValue<T>>;
        if (globalReference == null && attachIfMissing)
        {
            globalReference = base.Slot.AttachComponent<GlobalReference<IValue<T>>>();
            Source.Target = globalReference;
        }
        return globalReference;
    }

    /// <summary>
    /// Passing attachIfMissing true means each read here may add a GlobalReference to the slot.
    /// </summary>
    public ISyncRef RootSourceReference => GetRootReference(attachIfMissing: true).Reference;

    /// <summary>
    /// Boxes the referenced IValue's current Value; this expects the root reference to have a
    /// target.
    /// </summary>
    public object BoxedRootValue => GetRootReference(attachIfMissing: true).Reference.Target.Value;

    public bool TrySetRootSource(IWorldElement element)
    {
        return GetRootReference(attachIfMissing: true).Reference.TrySet(element);
    }

    [SyncMethod]
    private void OnOpenInspector(IButton button, ButtonEventData eventData, IValue<T> target)
    {
        if (target != null)
        {
            InspectorHelper.OpenInspectorForTarget(target);
        }
    }

    /// <summary>
    /// Beyond the base data, only RefTarget is consumed, loaded through RootSourceReference, which
    /// may attach the GlobalReference first. FixLegacyReference is registered with control.OnLoaded
    /// and runs once loading completes.
    /// </summary>
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        base.Load(node, control);
        if (node.ContainsKey("RefTarget"))
        {
            RootSourceReference.Load(node["RefTarget"], control);
        }
        control.OnLoaded(this, FixLegacyReference);
    }

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A second call throws while an instance is held; ClearInstance resets it. If N isn't
    /// compatible, null comes back, though the new instance is kept.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T> newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T>();
        TypedNodeInstance = newInstance;
        return newInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T> newInstance)
        {
            TypedNodeInstance = newInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueSource<T>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// One more than the base, for Source, matching GetGlobalRefInternal.
    /// </summary>
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    /// <summary>
    /// The base lookup runs first and, when it finds nothing, has reduced index by its own count. A
    /// remaining 0 selects Source; otherwise index loses one more and null is returned. For
    /// example, with one base reference, index 1 arrives as 0 and returns Source.
    /// </summary>
    protected override ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRef = base.GetGlobalRefInternal(ref index);
        if (globalRef != null)
        {
            return globalRef;
        }
        if (index == 0)
        {
            return Source;
        }
        index--;
        return null;
    }

    public override string NodeName => "Source";

    private void FixLegacyReference()
    {
        LegacyProtoFluxLoader.FixReference(RootSourceReference);
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Source = new SyncRef<IGlobalValueProxy<IValue<T>>>();
    }

    /// <summary>
    /// Indices 0–2 are base members and 3 is Source; other indices throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            3 => Source,
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static ValueSource<T> __New()
    {
        return new ValueSource<T>();
    }
}
