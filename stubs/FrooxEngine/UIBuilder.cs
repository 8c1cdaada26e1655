// Stand-in for the engine's UI toolkit FrooxEngine.UIX (FrooxEngine core, not in this
// repository). UIBuilder adds a slot per element under the slot it is nested in, keeps a stack of
// styles and a stack of nesting levels; no layout or rendering is done.
using System;
using System.Collections.Generic;
using Elements.Core;

namespace FrooxEngine.UIX
{
	public partial class UIStyle
	{
		public bool SupressLayoutElement;
		public float MinHeight = -1f;
		public float PreferredHeight = -1f;
		public float MinWidth = -1f;
		public float FlexibleWidth = -1f;

		public UIStyle Clone() => (UIStyle)MemberwiseClone();
	}

	public partial class UIElement : Component
	{
	}

	public partial class Text : UIElement
	{
		public Sync<string> Content;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Content = new Sync<string>();
		}
	}

	public partial class Image : UIElement
	{
		public Sync<colorX> Tint;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Tint = new Sync<colorX>();
		}
	}

	public partial class RectTransform
	{
		public float HorizontalPadding { get; private set; }
		public void AddFixedHorizontalPadding(float padding) => HorizontalPadding += padding;
	}

	public partial class Button : UIElement, IButton
	{
		public event ButtonEventHandler Pressed;
		public RectTransform RectTransform { get; } = new RectTransform();

		public void Press() => Pressed?.Invoke(this, new ButtonEventData());
	}

	public partial class Panel : UIElement
	{
	}

	public partial class Checkbox : UIElement
	{
		public SyncRef<IField<bool>> TargetState;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			TargetState = new SyncRef<IField<bool>>();
		}
	}

	public partial class HorizontalLayout : UIElement
	{
	}

	public partial class VerticalLayout : UIElement
	{
	}

	public partial class UIBuilder
	{
		private readonly Stack<Slot> _nesting = new Stack<Slot>();
		private readonly Stack<UIStyle> _styles = new Stack<UIStyle>();

		public UIBuilder(Slot root)
		{
			Root = root;
			Current = root;
		}

		public Slot Root { get; }
		public Slot Current { get; private set; }
		public UIStyle Style { get; private set; } = new UIStyle();
		public int NestingDepth => _nesting.Count;
		public int StyleDepth => _styles.Count;

		public void PushStyle()
		{
			_styles.Push(Style);
			Style = Style.Clone();
		}

		public void PopStyle() => Style = _styles.Pop();

		/// <summary>
		/// Each element here gets only a slot under Current. The engine's UIBuilder also gives it a
		/// RectTransform and, unless Style.SupressLayoutElement is set, a LayoutElement sized from
		/// the style's heights and widths. This stub never reads the style.
		/// </summary>
		public Slot Next(string name) => Current.AddSlot(name);

		public void NestInto(Slot slot)
		{
			_nesting.Push(Current);
			Current = slot;
		}

		public void NestOut()
		{
			if (_nesting.Count > 0) Current = _nesting.Pop();
		}

		private T Nested<T>(string name) where T : Component, new()
		{
			Slot slot = Next(name);
			T component = slot.AttachComponent<T>();
			NestInto(slot);
			return component;
		}

		/// <summary>
		/// The spacing, padding, alignment and force-expand arguments are ignored here, and the
		/// engine's UIBuilder applies them to the new layout.
		/// </summary>
		public VerticalLayout VerticalLayout(float spacing = 0f, float padding = 0f, float? childAlignmentPadding = null, float? paddingRight = null, float? paddingBottom = null, Alignment? alignment = null, bool? forceExpandWidth = null, bool? forceExpandHeight = null)
			=> Nested<VerticalLayout>("Vertical Layout");

		public HorizontalLayout HorizontalLayout(float spacing = 0f, float padding = 0f, Alignment? alignment = null)
			=> Nested<HorizontalLayout>("Horizontal Layout");

		public Text Text(string content)
		{
			Text text = Next("Text").AttachComponent<Text>();
			text.Content.Value = content;
			return text;
		}

		public Panel Panel() => Nested<Panel>("Panel");

		public Button Button(LocaleString label, ButtonEventHandler onPressed)
		{
			Button button = Button(label.Content);
			button.Pressed += onPressed;
			return button;
		}

		public Button Button(string label)
		{
			Slot slot = Next("Button");
			Button button = slot.AttachComponent<Button>();
			slot.AttachComponent<Image>();
			Text text = slot.AddSlot("Text").AttachComponent<Text>();
			text.Content.Value = label;
			return button;
		}

		public Image Image(colorX tint)
		{
			Image image = Next("Image").AttachComponent<Image>();
			image.Tint.Value = tint;
			return image;
		}

		public Checkbox Checkbox(bool state)
		{
			Slot slot = Next("Checkbox");
			slot.AttachComponent<Image>();
			return slot.AttachComponent<Checkbox>();
		}
	}

	public static partial class UIBuilderEditors
	{
		/// <summary>
		/// The engine's member editors build controls that edit the value. This stub only adds a
		/// layout with a text label: the member name, followed by a dot and the path when a path is
		/// given.
		/// </summary>
		private static void Editor(UIBuilder ui, ISyncMember field, string path)
		{
			ui.HorizontalLayout();
			ui.Text(path == null ? field.Name : field.Name + "." + path);
			ui.NestOut();
		}

		public static void RefMemberEditor(UIBuilder ui, ISyncRef reference) => Editor(ui, reference, null);
		public static void PrimitiveMemberEditor(UIBuilder ui, IField field, string path, bool labelled, string format) => Editor(ui, field, path);
		public static void EnumMemberEditor(UIBuilder ui, IField field, string path) => Editor(ui, field, path);
		public static void BooleanMemberEditor(UIBuilder ui, IField field, string path) => Editor(ui, field, path);
		public static void ColorMemberEditor(UIBuilder ui, IField field, string path, bool alpha, bool hdr, bool linear) => Editor(ui, field, path);
		public static void ColorXMemberEditor(UIBuilder ui, IField field, string path, bool alpha, bool hdr, bool linear) => Editor(ui, field, path);
		public static void QuaternionMemberEditor(UIBuilder ui, IField field, string path, bool labelled) => Editor(ui, field, path);
	}
}
