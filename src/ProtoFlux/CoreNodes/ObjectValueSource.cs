/*
 * Editor-side wrapper for a ProtoFlux source node over an IValue<T>, paired with a runtime
 * ObjectValueSource<T> kept in TypedNodeInstance. Source points at a global value proxy.
 * GetRootReference treats that proxy as a GlobalReference<IValue<T>> on the node's slot and
 * creates one on demand. Source is also published as the node's one global reference, after any
 * the base class has. The content UI prints the value's name and location with an inspect button,
 * and Load maps saved RefTarget data into the root reference before scheduling FixLegacyReference.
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

[GroupingAttribute("Engine.Source")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class ObjectValueSource<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<FrooxEngineContext, T>, ISource, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxLegacyLoader, IVariable<FrooxEngineContext, T>, IProtoFluxNode<IVariable<FrooxEngineContext, T>>, INode, IProtoFluxNode<INode>
{
    /// <summary>
    /// Created in InitializeSyncMembers, exposed as sync member 3 and as the last global reference.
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
        // Null when no proxy is set or the proxy holds nothing; PrintSourceInfo then prints empty
        // names and the button passes null.
        IValue<T> value = Source.Target?.Value;
        ui.PrintSourceInfo(value);
        ui.Style.MinWidth = 32f;
        ui.ButtonRef("⤴", OnOpenInspector, value);
        ui.NestOut();
        ui.PopStyle();
    }

    public override bool GenerateElement(string elementName)
    {
        if (elementName == "Source")
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Casts Source to a GlobalReference&lt;IValue&lt;T&gt;&gt;; the result is null if Source is
    /// unset or holds a different proxy type. With attachIfMissing true, a fresh component is
    /// attached to the slot and Source is pointed at it, replacing any other proxy.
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
    /// Reading this can attach a GlobalReference component, because attachIfMissing is true.
    /// </summary>
    public ISyncRef RootSourceReference => GetRootReference(attachIfMissing: true).Reference;

    /// <summary>
    /// Returns the referenced IValue's current Value, boxed, so the root reference must already
    /// point at something.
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
    /// Only RefTarget is read beyond the base data. Loading it goes through RootSourceReference,
    /// which may attach the GlobalReference first. FixLegacyReference is queued through
    /// control.OnLoaded, so it runs after loading rather than now.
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

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T>);

    public static bool IsValidGenericType => global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T>.IsValidGenericType;

    public global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if an instance already exists; ClearInstance must run first. The as-cast returns null
    /// for an incompatible N, yet the instance stays stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T> newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T>();
        TypedNodeInstance = newInstance;
        return newInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T> newInstance)
        {
            TypedNodeInstance = newInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueSource<T>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds one for Source, matching the single extra case in GetGlobalRefInternal.
    /// </summary>
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    /// <summary>
    /// The base class's references come first. When the base finds no match it has lowered index by
    /// its own count, so a remaining 0 means Source. Otherwise one more is subtracted and null is
    /// returned so a derived lookup can continue. For example, with two base references, index 2
    /// arrives here as 0 and yields Source, while index 3 arrives as 1 and leaves as 0.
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
    /// Indices 0–2 are base members and 3 is Source; anything else throws.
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

    public static ObjectValueSource<T> __New()
    {
        return new ObjectValueSource<T>();
    }
}
