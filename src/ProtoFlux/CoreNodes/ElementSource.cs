/*
 * Editor-side wrapper for a ProtoFlux node that holds a reference to a world element, paired with
 * a runtime ElementSource<T> node that Instantiate or AssociateInstanceInternal stores in
 * TypedNodeInstance and ClearInstance drops. The reference lives in Source, which GetRootReference
 * resolves to a GlobalReference<T> component on the same slot, attaching and linking one when
 * asked. The content UI shows the element's name, its parent and its slot, plus a button that
 * opens an inspector on it. Load feeds saved RefTarget data into the root reference and registers
 * FixLegacyReference to run once loading finishes.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public partial class ElementSource<T> : ChangeableSource<T, T>, ISource, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxLegacyLoader where T : class, IChangeable
{
    public override float? OverrideWidth => 256f;

    public override bool SupressLabels => true;

    public override bool SupressHeaderAndFooter => false;

    public override bool? OverrideOverviewMode => false;

    public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
    {
        ui.PushStyle();
        // The 24-unit right padding leaves room beside the text. NestOut below closes this layout
        // and PopStyle restores the style pushed above, so the MinWidth set here stays local.
        ui.HorizontalLayout().PaddingRight.Value = 24f;
        // Null when Source has no target; the info text then prints blanks and the button carries
        // null.
        T target = this.Source.Target?.Value;
        ui.PrintSourceInfo(target);
        ui.Style.MinWidth = 32f;
        // The target is bound into the button so the click handler receives it as an argument;
        // OnOpenInspector does nothing for null.
        ui.ButtonRef("⤴", OnOpenInspector, target);
        ui.NestOut();
        ui.PopStyle();
    }

    public override bool GenerateElement(string elementName)
    {
        // Only the member named Source is refused; every other name returns true.
        if (elementName == "Source")
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Marked as a sync method so the button built above can refer to it by reference.
    /// </summary>
    [SyncMethod]
    private void OnOpenInspector(IButton button, ButtonEventData eventData, T target)
    {
        if (target != null)
        {
            InspectorHelper.OpenInspectorForTarget(target);
        }
    }

    /// <summary>
    /// Returns the GlobalReference&lt;T&gt; that Source points to, or null if Source is empty or
    /// holds another type. With attachIfMissing, a new GlobalReference&lt;T&gt; is attached to this
    /// node's slot and assigned to Source, so later calls find it; this also replaces a Source
    /// target of a different type.
    /// </summary>
    private GlobalReference<T> GetRootReference(bool attachIfMissing)
    {
        GlobalReference<T> globalReference = Source.Target as GlobalReference<T>;
        if (globalReference == null && attachIfMissing)
        {
            globalReference = base.Slot.AttachComponent<GlobalReference<T>>();
            Source.Target = globalReference;
        }
        return globalReference;
    }

    /// <summary>
    /// These three members all pass attachIfMissing true, so reading any of them can add a
    /// component to the slot.
    /// </summary>
    public ISyncRef RootSourceReference => GetRootReference(attachIfMissing: true).Reference;

    public object BoxedRootValue => GetRootReference(attachIfMissing: true).Reference.Target;

    public bool TrySetRootSource(IWorldElement element)
    {
        return GetRootReference(attachIfMissing: true).Reference.TrySet(element);
    }

    /// <summary>
    /// Base data loads first, then RefTarget into the root reference. When T is SyncRef&lt;User&gt;
    /// and RefTarget is a dictionary with a User key, that inner entry is loaded instead of the
    /// whole RefTarget. FixLegacyReference is registered whether or not RefTarget existed.
    /// </summary>
    public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
    {
        base.Load(node, control);
        if (node.ContainsKey("RefTarget"))
        {
            bool canLoadDirectly = false;
            if (typeof(T) == typeof(SyncRef<User>))
            {
                // The cast yields null when RefTarget isn't a dictionary, which leaves
                // canLoadDirectly false and falls through to the plain load below.
                DataTreeDictionary refTargetNode = node.TryGetNode("RefTarget") as DataTreeDictionary;
                if (refTargetNode != null && refTargetNode.ContainsKey("User"))
                {
                    RootSourceReference.Load(refTargetNode["User"], control);
                    canLoadDirectly = true;
                }
            }
            if (!canLoadDirectly)
            {
                RootSourceReference.Load(node["RefTarget"], control);
            }
        }
        control.OnLoaded(this, FixLegacyReference);
    }

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// One runtime instance per wrapper: a second call throws until ClearInstance resets
    /// TypedNodeInstance. If N can't hold an ElementSource&lt;T&gt;, null is returned, but the new
    /// instance is still stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T> newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T>();
        TypedNodeInstance = newInstance;
        return newInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T> newInstance)
        {
            TypedNodeInstance = newInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ElementSource<T>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    private void FixLegacyReference()
    {
        LegacyProtoFluxLoader.FixReference(RootSourceReference);
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    /// <summary>
    /// Indices 0–2 are the base members and 3 is Source; any other index throws.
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

    public static ElementSource<T> __New()
    {
        return new ElementSource<T>();
    }
}
