/*
 * Editor-side display nodes that render runtime activity in the node's UI. ObjectDisplay shows the
 * latest value its runtime node pushes, as text. ImpulseDisplay shows user, world time and a call
 * counter for each pulse, and animates a coloured marker across a strip. Both build their UI in
 * BuildContentUI and keep references in sync fields, which the runtime callbacks later write
 * through. The callbacks are attached when an instance is created. ObjectDisplay also attaches its
 * callback on association and turns runtime change listening off while the node is packed.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine.UIX;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
    [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Core"}), Grouping("Engine.InputDisplay")]
    public class ObjectDisplay<T> : ExternalObjectDisplay<FrooxEngineContext, T>, IProtoFluxNodePackUnpackListener
    {
        // This drives the text's Content once BuildContentUI has linked it. Before that the link
        // is not valid, and Display falls back to a deferred write.
        protected FieldDrive<string> _displayText;

        // Fixed 320-unit width, no labels, header and footer kept, and overview mode forced off.
        public override float? OverrideWidth => 320f;
        public override bool SupressLabels => true;
        public override bool SupressHeaderAndFooter => false;
        public override bool? OverrideOverviewMode => false;

        public override bool GenerateElement(string elementName)
        {
            return true;
        }

        // The style push and pop are paired, so the 32-unit minimum height applies only inside
        // this block. The text shows italic null for null content. A proxy on the text's slot uses
        // the same Content as its source, and _displayText then drives that Content. At the end
        // the runtime node is flagged as changed in the group's dispatcher, which is skipped when
        // no instance exists yet.
        public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
        {
            ui.PushStyle();
            ui.Style.MinHeight = 32f;

            ui.Panel();
            var textComponent = ui.Text("", true, null, false);
            textComponent.NullContent.Value = "<i><alpha=#aa>null</alpha></i>";
            textComponent.RectTransform.AddFixedPadding(0f, 16f, 0f, 16f);

            textComponent.Slot.AttachComponent<Button>();
            textComponent.Slot.AttachComponent<ValueFieldProxy<string>>().Source.Target = textComponent.Content;
            _displayText.Target = textComponent.Content;

            ui.NestOut();
            ui.PopStyle();

            if (NodeInstance == null)
                return;
            Group?.ChangesDispatcher.MarkChanged(NodeInstance);
        }

        // This is called through the runtime node's OnDisplay. With a valid drive it writes the
        // wrapped string at once, registered as the currently updating component and popped in
        // finally even if formatting throws. Otherwise, if a text target exists, it writes the
        // plain ToString one update later. With neither, the value is dropped.
        void Display(T value, FrooxEngineContext context)
        {
            if (IsRemoved) return;
            if (_displayText.IsLinkValid)
            {
                World.UpdateManager.NestCurrentlyUpdating(this);
                try
                {
                    _displayText.Target.Value = DebugHelper.ToStringWrap(value)?.ToString();
                }
                finally
                {
                    World.UpdateManager.PopCurrentlyUpdating(this);
                }
            }
            else
            {
                if (_displayText.Target == null) return;
                RunInUpdates(1, () => _displayText.Target.Value = value?.ToString());
            }
        }

        // Listening is the inverse of packing; for example, packing sets InputListensToChanges to
        // false. Nothing happens without an instance or when the flag already matches, so change
        // tracking is marked dirty only on a real change.
        public void PackStateChanged(bool isPacked)
        {
            if (TypedNodeInstance == null)
                return;
            var listens = !isPacked;
            if (TypedNodeInstance.InputListensToChanges == listens)
                return;
            TypedNodeInstance.InputListensToChanges = listens;
            Group?.MarkChangeTrackingDirty();
        }

        public override Type NodeType =>
            typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDisplay<T>);

        public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDisplay<T> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // This follows the same single-instance guard as the bindings wrappers and then hooks the
        // display callback.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDisplay<T>();
            TypedNodeInstance = instance;
            OnInstantiated();
            return instance as N;
        }

        // This is shared by Instantiate and AssociateInstanceInternal. It subscribes Display and
        // applies the current pack state, so a newly created or adopted node starts with the right
        // listening mode.
        private void OnInstantiated()
        {
            var node = TypedNodeInstance;
            node.OnDisplay += new DisplayHandler<FrooxEngineContext, T>(Display);
            PackStateChanged(this.IsPacked());
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDisplay<T> objectDisplay)
            {
                TypedNodeInstance = objectDisplay;
                OnInstantiated();
            }
            else
                throw new ArgumentException("Node instance is not of type " +
                                            typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDisplay<T>));
        }

        public override void ClearInstance() =>
            TypedNodeInstance = null;

        public override string NodeName => "Display";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            _displayText = new FieldDrive<string>();
        }

        // The indices must stay in this order and match the fields created in
        // InitializeSyncMembers; any other index throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Input;
                case 4: return _displayText;
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Each pulse updates the text and spawns a marker that crosses the indicator strip over two
    /// seconds and then destroys itself.
    /// </summary>
    public class ImpulseDisplay : ExternalImpulseDisplay<FrooxEngineContext>
    {
        public const float DURATION = 2f;
        protected SyncRef<UIX.Text> _debugText;
        protected SyncRef<Slot> _timelineRoot;

        public override float? OverrideWidth => 256f;
        public override bool SupressLabels => true;
        public override bool SupressHeaderAndFooter => false;
        public override bool? OverrideOverviewMode => false;

        public override bool GenerateElement(string elementName)
        {
            return true;
        }

        /// <summary>
        /// The panel splits in half: the left side holds the status text, and the right side is a
        /// neutral image whose slot becomes the root for markers. ForceNext makes that image use
        /// the right-hand rect.
        /// </summary>
        public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
        {
            ui.Panel();

            ui.SplitHorizontally(.5f, out var leftRect, out var indicatorRect);

            leftRect.AddFixedPadding(0, 0, 0, 16);
            indicatorRect.AddFixedPadding(0, 16, 0, 0);

            ui.NestInto(leftRect);
            var debugText = ui.Text("<alpha=#aa>No Calls</alpha>", true, Alignment.MiddleLeft);
            ui.NestOut();

            ui.ForceNext = indicatorRect;
            var indicatorUI = ui.Image(RadiantUI_Constants.Neutrals.MID);
            _timelineRoot.Target = indicatorUI.Slot;

            _debugText.Target = debugText;
            ui.NestOut();
        }

        /// <summary>
        /// The base creates the instance, and then Display is subscribed to its pulses. Association
        /// of an existing instance does not subscribe in this class.
        /// </summary>
        public override N Instantiate<N>()
        {
            N obj = base.Instantiate<N>();
            TypedNodeInstance.OnPulsed += new ImpulseDisplayHandler<FrooxEngineContext>(Display);
            return obj;
        }

        /// <summary>
        /// The counter increments on every pulse that gets this far. Hue is the fractional part of
        /// AllocationID times 0.1, so ID 13 gives 0.3 and hues repeat every ten IDs. Min and max
        /// anchors move together from the left edge to the right edge, so the marker's width comes
        /// from the ±1 offsets. The marker is destroyed when the max-anchor tween finishes.
        /// Exceptions here are caught and discarded, so they do not reach the pulse source.
        /// </summary>
        private void Display(FrooxEngineContext context)
        {
            if (IsRemoved) return;
            if (_debugText.Target == null) return;
            try
            {
                _debugText.Target.Content.Value =
                    $"<color={RadiantUI_Constants.LABEL_HEX}>User:</color> {context.LocalUser.UserName}" +
                    "\n" +
                    $"<color={RadiantUI_Constants.LABEL_HEX}>Time</color>: {context.Time.WorldTime:F3}" +
                    "\n" +
                    $"<color={RadiantUI_Constants.LABEL_HEX}>Index:</color> {context.Controller.IncrementCallCounter()}";
                var indicatorSlot = _timelineRoot.Target.AddSlot("Indicator");
                var rectTransform = indicatorSlot.AttachComponent<RectTransform>();
                var image = indicatorSlot.AttachComponent<Image>();
                var localHue = MathX.Frac(context.LocalUser.AllocationID * 0.1f);
                image.Tint.Value = (colorX) ColorHSV.Hue(localHue).SetA(.25f);
                rectTransform.AnchorMin.TweenFromTo(new float2(0, 0), new float2(1, 0), 2f, onFinish: null);
                rectTransform.AnchorMax.TweenFromTo(new float2(0, 1), new float2(1, 1), 2f,
                    onFinish: indicatorSlot.Destroy);
                rectTransform.OffsetMin.Value = new float2(-1, 0);
                rectTransform.OffsetMax.Value = new float2(1, 0);
            }
            catch
            {
            }
        }

        public override string NodeName => "Display";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            _debugText = new SyncRef<UIX.Text>();
            _timelineRoot = new SyncRef<Slot>();
        }

        /// <summary>
        /// The index order must match the fields created in InitializeSyncMembers; any other index
        /// throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return _debugText;
                case 4: return _timelineRoot;
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
