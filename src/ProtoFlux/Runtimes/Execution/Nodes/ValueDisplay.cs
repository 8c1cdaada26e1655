/*
 * Shows the value arriving at a ProtoFlux node's input inside its editor visual. ValueDisplay<T>
 * writes the raw value into a driven field that formats it as text, and for color types also tints
 * a swatch. GenericValueDisplay<T> writes value.ToString() straight into a text field. In both,
 * BuildContentUI creates the UI and points a FieldDrive at the field to update. Instantiate or
 * AssociateInstanceInternal then subscribes Display to the runtime node's OnDisplay event.
 * PackStateChanged turns input change-listening off while the node is packed.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.UIX;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Grouping("Engine.InputDisplay")]
	public class ValueDisplay<T> : ExternalValueDisplay<FrooxEngineContext, T>, IProtoFluxNodePackUnpackListener, IProtoFluxNode, IWorker, IWorldElement where T : unmanaged
	{
		// Points at the field that receives each displayed value. BuildContentUI sets it, and
		// Display writes through it.
		protected FieldDrive<T> _value;

		// Saved data with type version 0 is upgraded in OnLoading by rebuilding the visual.
		public override int Version => 1;

		public override float? OverrideWidth
		{
			get
			{
				// Color types get a fixed 192 width to fit the swatch and the formatted text.
				if (typeof(T) == typeof(color) || typeof(T) == typeof(colorX))
				{
					return 192f;
				}
				if (typeof(T).IsVectorType())
				{
					// The width grows by 64 per extra component. For example, a 3-component vector
					// gives (3-1)*0.5*128+128 = 256, and a 2-component vector gives 192.
					return (float)(typeof(T).GetVectorDimensions() - 1) * 0.5f * 128f + 128f;
				}
				if (typeof(T).IsMatrixType())
				{
					// Only the matrix column count (x) sets the width, and the row count (y) sets
					// the height in BuildContentUI. For example, x = 4 gives 320.
					return (float)(typeof(T).GetMatrixDimensions().x - 1) * 0.5f * 128f + 128f;
				}
				// Null leaves the width to the default layout for scalars and enums.
				return null;
			}
		}

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override bool? OverrideOverviewMode => new bool?(false);

		public override bool GenerateElement(string elementName)
		{
			return true;
		}

		public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
		{
			ui.PushStyle();
			// Each matrix row adds one 32-unit line, so a matrix with y = 4 is 128 tall.
			float height = 32f;
			if (typeof(T).IsMatrixType())
			{
				height *= typeof(T).GetMatrixDimensions().y;
			}
			ui.Style.MinHeight = height;
			if (typeof(T) == typeof(color) || typeof(T) == typeof(colorX))
			{
				// The vertical layout itself is given no minimum height. The height is restored on
				// the next line so that it applies to its children.
				ui.Style.MinHeight = -1f;
				ui.VerticalLayout(2f, 0f, 16f, 0f, 16f, null, null, null);
				ui.Style.MinHeight = height;
				ui.Image(OfficialAssets.Common.Backgrounds.TransparentLight64, default(int?)).PreserveAspect.Value = false;
				ui.Nest();
				// Splits the swatch into two equal halves. The left half uses an opaque material,
				// and the right half keeps the default image material over the background image.
				List<RectTransform> list = ui.SplitHorizontally(1f, 1f);
				ui.ForceNext = list[0];
				Image image = ui.Image();
				// The material is shared across the world under one key. The setup delegate
				// configures it only when it is first created.
				image.Material.Target = base.World.GetSharedComponentOrCreate<UI_UnlitMaterial>("ProtoFlux_OpaqueUI", delegate(UI_UnlitMaterial m)
				{
					m.BlendMode.Value = BlendMode.Opaque;
					m.ZWrite.Value = ZWrite.On;
					m.RenderQueue.Value = 3000;
					m.AlphaCutoff.Value = -1f;
				}, 0, false, false, null);
				ui.ForceNext = list[1];
				Image image2 = ui.Image();
				ui.NestOut();
				Text text = ui.Text("", true, null, true, null);
				text.Slot.AttachComponent<Button>(true, null);
				IField field;
				// For color, the value is stored raw, converted to colorX with the sRGB profile,
				// and the converted field drives both tints. The text still shows the raw color.
				if (typeof(T) == typeof(color))
				{
					ColorToColorX colorToColorX = visual.Slot.AttachComponent<ColorToColorX>(true, null);
					ValueField<color> valueField = visual.Slot.AttachComponent<ValueField<color>>(true, null);
					ValueField<colorX> valueField2 = visual.Slot.AttachComponent<ValueField<colorX>>(true, null);
					// T is color in this branch, so the cast to IField<T> succeeds.
					_value.Target = (valueField.Value as IField<T>);
					colorToColorX.DefaultProfile.Value = global::Renderite.Shared.ColorProfile.sRGB;
					colorToColorX.SourceColor.Target = valueField.Value;
					colorToColorX.Target.Target = valueField2.Value;
					field = valueField2.Value;
					MultiValueTextFormatDriverHelper.DriveFormatted(text.Content, "{0:F3}", new IField[]
					{
						valueField.Value
					});
				}
				else
				{
					// For colorX, the proxy field is both the text source and the tint source,
					// with no conversion.
					ValueProxySource<T> valueProxySource = text.Slot.AttachComponent<ValueProxySource<T>>(true, null);
					_value.Target = valueProxySource.Value;
					field = valueProxySource.Value;
					MultiValueTextFormatDriverHelper.DriveFormatted(text.Content, "{0:F3}", new IField[]
					{
						field
					});
				}
				// Both halves of the swatch follow the same field, so they always show the same
				// color.
				image.Tint.DriveFrom(field, false, false, true);
				image2.Tint.DriveFrom(field, false, false, true);
				ui.NestOut();
			}
			else
			{
				// Non-color types get a plain padded text with no numeric format. A matrix
				// therefore relies on its own ToString over the taller height.
				ui.Panel();
				Text text2 = ui.Text("", true, null, false, null);
				text2.Slot.AttachComponent<Button>(true, null);
				ValueProxySource<T> valueProxySource2 = text2.Slot.AttachComponent<ValueProxySource<T>>(true, null);
				_value.Target = valueProxySource2.Value;
				text2.RectTransform.AddFixedPadding(0f, 16f, 0f, 16f);
				MultiValueTextFormatDriverHelper.DriveFormatted(text2.Content, "{0}", new IField[]
				{
					valueProxySource2.Value
				});
				ui.NestOut();
			}
			ui.PopStyle();
			// The drive now points at a newly built field, so the node is flagged in the group's
			// change dispatcher when it exists.
			if (NodeInstance != null)
			{
				Group?.ChangesDispatcher.MarkChanged(NodeInstance);
			}
		}

		private void Display(T value, FrooxEngineContext context)
		{
			// Once the component is removed, any incoming value is ignored.
			if (IsRemoved)
			{
				return;
			}
			// When the drive is linked, the value is written immediately. The nest/pop pair marks
			// this component as the one currently updating during the write. The finally block
			// guarantees the pop even if the assignment throws.
			if (_value.IsLinkValid)
			{
				World.UpdateManager.NestCurrentlyUpdating(this);
				try
				{
					_value.Target.Value = value;
				}
				finally
				{
					World.UpdateManager.PopCurrentlyUpdating(this);
				}
			}
			else if (_value.Target != null)
			{
				// If there is a target but the link is not valid yet, the write is deferred by one
				// update. The closure captures this call's value. With no target, the value is
				// dropped.
				RunInUpdates(1, delegate
				{
					_value.Target.Value = value;
				});
			}
		}

		protected override void OnLoading(DataTreeNode node, LoadControl control)
		{
			base.OnLoading(node, control);
			// Nodes saved as version 0 have their existing visual destroyed after loading and
			// regenerated, so the layout comes from the current BuildContentUI.
			if (control.GetTypeVersion(GetType()) == 0)
			{
				control.OnLoaded(this, delegate
				{
					ProtoFluxNodeVisual visual = ProtoFluxVisualHelper.GetVisual(this);
					if (visual != null)
					{
						// EnsureVisual runs only when a visual existed, so nodes that had none
						// stay without one.
						visual.Slot.Destroy();
						ProtoFluxVisualHelper.EnsureVisual(this);
					}
				}, 0);
			}
		}

		public void PackStateChanged(bool isPacked)
		{
			if (TypedNodeInstance is null)
				return;
			
			// A packed node stops its input from listening for changes, and unpacking turns
			// listening back on.
			bool inputListensToChanges = !isPacked;
			
			// Change tracking is marked dirty only on an actual flip, so repeated calls with the
			// same state do nothing.
			if (this.TypedNodeInstance.InputListensToChanges != inputListensToChanges) 
			{
				this.TypedNodeInstance.InputListensToChanges = inputListensToChanges;
				Group?.MarkChangeTrackingDirty();	
			}
		}

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T>);

		public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T>.IsValidGenericType;

		public new global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
				throw new InvalidOperationException("Node has already been instantiated");
			
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T>();
			TypedNodeInstance = node;
			
			// Subscription happens only after TypedNodeInstance is set, because OnInstantiated and
			// PackStateChanged both read it.
			OnInstantiated();
			
			return node as N;
		}

		private void OnInstantiated()
		{
			var nodeInstance = TypedNodeInstance;
			// Both the creation path and the adoption path subscribe here. Display is added once
			// for each time a node is bound.
			nodeInstance.OnDisplay += Display;
			// Applies the current pack state right away, so a node bound while packed does not
			// start listening for changes.
			PackStateChanged(this.IsPacked());
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T> typed)
			{
				TypedNodeInstance = typed;
				OnInstantiated();
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueDisplay<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override string NodeName => "Display";

		public ValueDisplay()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The drive is created after the base members, which keeps it at sync index 4.
			_value = new FieldDrive<T>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Maps sync indices in order: persistent, updateOrder, EnabledField, Input, then the
			// value drive. Any other index throws.
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Input;
			case 4:
				return _value;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static ValueDisplay<T> __New()
		{
			return new ValueDisplay<T>();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
	[Grouping("Engine.InputDisplay")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class GenericValueDisplay<T> : ExternalValueDisplay<FrooxEngineContext, T>, IProtoFluxNodePackUnpackListener, IProtoFluxNode, IWorker, IWorldElement where T : unmanaged
	{
		// Receives value.ToString() in place of the raw value, which lets any unmanaged T display
		// without a typed field.
		protected FieldDrive<string> _displayText;

		public override float? OverrideWidth
		{
			get
			{
				if (typeof(T) == typeof(color) || typeof(T) == typeof(colorX))
				{
					return 192f;
				}
				if (typeof(T).IsVectorType())
				{
					return (float)(typeof(T).GetVectorDimensions() - 1) * 0.5f * 128f + 128f;
				}
				if (typeof(T).IsMatrixType())
				{
					return (float)(typeof(T).GetMatrixDimensions().x - 1) * 0.5f * 128f + 128f;
				}
				return null;
			}
		}

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override bool? OverrideOverviewMode => new bool?(false);

		public override bool GenerateElement(string elementName)
		{
			return true;
		}

		public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
		{
			ui.PushStyle();
			// The same height rule as ValueDisplay applies, but every type, color included, gets
			// one plain text panel.
			float height = 32f;
			if (typeof(T).IsMatrixType())
			{
				height *= typeof(T).GetMatrixDimensions().y;
			}
			ui.Style.MinHeight = height;
			ui.Panel();
			Text text = ui.Text("", true, null, false, null);
			text.RectTransform.AddFixedPadding(0f, 16f, 0f, 16f);
			// Drives the text content directly, with no proxy field and no format string.
			_displayText.Target = text.Content;
			ui.NestOut();
			ui.PopStyle();
			if (NodeInstance != null)
			{
				Group?.ChangesDispatcher.MarkChanged(NodeInstance);
			}
		}

		private void Display(T value, FrooxEngineContext context)
		{
			if (IsRemoved)
			{
				return;
			}
			// This mirrors ValueDisplay.Display: an immediate write when the link is valid, a
			// one-update deferral when only a target exists, and nothing otherwise.
			if (_displayText.IsLinkValid)
			{
				World.UpdateManager.NestCurrentlyUpdating(this);
				try
				{
					// The value is converted to a string at write time, so formatting comes from
					// T's own ToString.
					_displayText.Target.Value = value.ToString();
				}
				finally
				{
					World.UpdateManager.PopCurrentlyUpdating(this);
				}
			}
			else if (_displayText.Target != null)
			{
				RunInUpdates(1, delegate
				{
					_displayText.Target.Value = value.ToString();
				});
			}
		}

		public void PackStateChanged(bool isPacked)
		{
			if (TypedNodeInstance is null)
				return;
			
			bool inputListensToChanges = !isPacked;
			
			if (this.TypedNodeInstance.InputListensToChanges != inputListensToChanges) 
			{
				this.TypedNodeInstance.InputListensToChanges = inputListensToChanges;
				Group?.MarkChangeTrackingDirty();	
			}
		}

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GenericValueDisplay<T>);

		// Hides the base property. NodeInstance, PackStateChanged and the binding methods all read
		// this typed one.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.GenericValueDisplay<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
				throw new InvalidOperationException("Node has already been instantiated");
			
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.GenericValueDisplay<T>();
			TypedNodeInstance = node;
			
			OnInstantiated();
			
			return node as N;
		}

		private void OnInstantiated()
		{
			var nodeInstance = TypedNodeInstance;
			nodeInstance.OnDisplay += Display;
			PackStateChanged(this.IsPacked());
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.GenericValueDisplay<T> typed)
			{
				TypedNodeInstance = typed;
				OnInstantiated();
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GenericValueDisplay<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override string NodeName => "Display";

		public GenericValueDisplay()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			_displayText = new FieldDrive<string>();
		}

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
				return Input;
			case 4:
				// The text drive sits at index 4, where ValueDisplay places its value drive.
				return _displayText;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static GenericValueDisplay<T> __New()
		{
			return new GenericValueDisplay<T>();
		}
	}
}
