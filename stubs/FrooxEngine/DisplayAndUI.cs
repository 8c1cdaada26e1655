// Stand-in for the engine's UI toolkit, display components, update manager and node visuals (FrooxEngine core,
// not in this repository), as far as the display bindings use them. Drives and tweens apply their value at
// once; scheduled actions run at the world's next update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elements.Core;
using FrooxEngine.UIX;

namespace FrooxEngine
{
	public enum BlendMode { Opaque, Cutout, Alpha, Transparent, Additive, Multiply }

	public enum ZWrite { Auto, On, Off }

	public partial class Material : IAsset
	{
	}

	/// <summary>A material component; it provides itself as the material asset.</summary>
	public partial class UI_UnlitMaterial : Component, IAssetProvider<Material>
	{
		private readonly Material _asset = new Material();

		public Sync<BlendMode> BlendMode;
		public Sync<ZWrite> ZWrite;
		public Sync<int> RenderQueue;
		public Sync<float> AlphaCutoff;

		public Material Asset => _asset;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			BlendMode = new Sync<BlendMode>();
			ZWrite = new Sync<ZWrite>();
			RenderQueue = new Sync<int>();
			AlphaCutoff = new Sync<float>();
		}
	}

	/// <summary>A component holding one value.</summary>
	public partial class ValueField<T> : Component
	{
		public Sync<T> Value;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Value = new Sync<T>();
		}
	}

	/// <summary>A component that offers the value it holds to whatever grabs it.</summary>
	public partial class ValueProxySource<T> : Component
	{
		public Sync<T> Value;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Value = new Sync<T>();
		}
	}

	/// <summary>A component that points at a field, so interacting with its slot reaches that field.</summary>
	public partial class ValueFieldProxy<T> : Component
	{
		public SyncRef<IField<T>> Source;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Source = new SyncRef<IField<T>>();
		}
	}

	/// <summary>Drives a colorX field from a color field, taking the color to be in DefaultProfile.</summary>
	public partial class ColorToColorX : Component
	{
		public Sync<Renderite.Shared.ColorProfile> DefaultProfile;
		public SyncRef<IField<color>> SourceColor;
		public FieldDrive<colorX> Target;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			DefaultProfile = new Sync<Renderite.Shared.ColorProfile>();
			SourceColor = new SyncRef<IField<color>>();
			Target = new FieldDrive<colorX>();
		}
	}

	public static partial class OfficialAssets
	{
		public static partial class Common
		{
			public static partial class Backgrounds
			{
				public static readonly Uri TransparentLight64 = new Uri("resdb:///common/backgrounds/transparent-light-64.png");
			}
		}
	}

	public static partial class RadiantUI_Constants
	{
		public const string LABEL_HEX = "#e0e0e0";

		public static partial class Neutrals
		{
			public static readonly colorX MID = new colorX(0.5f, 0.5f, 0.5f, 1f);
		}
	}

	public static partial class DebugHelper
	{
		/// <summary>Gives collections a readable text (their elements in brackets); other values are returned as they are.</summary>
		public static object ToStringWrap(object value)
		{
			if (value is IEnumerable items && !(value is string))
				return "[" + string.Join(", ", items.Cast<object>()) + "]";
			return value;
		}
	}

	public static partial class MultiValueTextFormatDriverHelper
	{
		/// <summary>Writes the sources' values, formatted, into the text field.</summary>
		public static void DriveFormatted(IField<string> target, string format, IField[] sources)
			=> target.Value = string.Format(format, sources.Select(s => s.BoxedValue).ToArray());
	}

	public static partial class FieldExtensions
	{
		/// <summary>Makes the field take the source's value.</summary>
		public static void DriveFrom<T>(this IField<T> target, IField source, bool writeBack = false, bool local = false, bool valueMapping = false)
		{
			if (source.BoxedValue is T value) target.Value = value;
		}

		/// <summary>Moves the field to its end value and then runs onFinish.</summary>
		public static void TweenFromTo<T>(this IField<T> field, T from, T to, float duration, Action onFinish = null)
		{
			field.Value = from;
			field.Value = to;
			onFinish?.Invoke();
		}
	}

	/// <summary>Keeps which worker is being updated, for changes made from outside its own update.</summary>
	public partial class UpdateManager
	{
		private readonly Stack<Worker> _updating = new Stack<Worker>();

		public Worker CurrentlyUpdating => _updating.Count > 0 ? _updating.Peek() : null;

		public void NestCurrentlyUpdating(Worker worker) => _updating.Push(worker);

		public void PopCurrentlyUpdating(Worker worker)
		{
			if (_updating.Count == 0 || _updating.Peek() != worker) throw new InvalidOperationException("The worker is not the one being updated");
			_updating.Pop();
		}
	}

	public partial class World
	{
		private readonly Dictionary<string, Component> _sharedComponents = new Dictionary<string, Component>();

		public UpdateManager UpdateManager { get; } = new UpdateManager();

		internal FrooxEngine.ProtoFlux.ProtoFluxChangesDispatcher ProtoFluxChanges { get; } = new FrooxEngine.ProtoFlux.ProtoFluxChangesDispatcher();

		/// <summary>Gives the component kept under the key, creating it (on its own slot) the first time.</summary>
		public T GetSharedComponentOrCreate<T>(string key, Action<T> onCreate, int version = 0, bool replaceExisting = false, bool updateIfVersionDiffers = false, Func<Slot> getRoot = null) where T : Component, new()
		{
			if (!replaceExisting && _sharedComponents.TryGetValue(key, out Component existing) && existing is T typed && !existing.IsDestroyed)
				return typed;
			Slot root = getRoot?.Invoke() ?? RootSlot;
			T component = root.AddSlot(key).AttachComponent<T>();
			onCreate?.Invoke(component);
			_sharedComponents[key] = component;
			return component;
		}
	}

	public abstract partial class Worker
	{
		/// <summary>Runs the action at the world's next update.</summary>
		public void RunInUpdates(int updates, Action action)
		{
			if (World == null) return;
			World.MarkChanged(new ScheduledAction(action) { World = World });
		}

		private sealed class ScheduledAction : Worker
		{
			private readonly Action _action;

			public ScheduledAction(Action action) { _action = action; }

			protected override void OnChanges() => _action();
		}
	}

	public abstract partial class ComponentBase<C>
	{
		public bool IsRemoved => IsDestroyed;
	}

	public partial class User
	{
		public string UserName { get; set; }
		public byte AllocationID { get; set; }
	}

	public partial class LoadControl
	{
		/// <summary>Runs the action once loading ends.</summary>
	}
}

namespace FrooxEngine.UIX
{
	public partial class RectTransform : Component
	{
		public Sync<float2> AnchorMin;
		public Sync<float2> AnchorMax;
		public Sync<float2> OffsetMin;
		public Sync<float2> OffsetMax;

		public float VerticalPadding { get; private set; }

		public void AddFixedPadding(float left, float top, float right, float bottom)
		{
			HorizontalPadding += left + right;
			VerticalPadding += top + bottom;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			AnchorMin = new Sync<float2>();
			AnchorMax = new Sync<float2>();
			OffsetMin = new Sync<float2>();
			OffsetMax = new Sync<float2>();
		}
	}

	public partial class Text
	{
		private Sync<string> _nullContent;

		/// <summary>What the text shows while Content is null.</summary>
		public Sync<string> NullContent => _nullContent ??= new Sync<string>();

		public RectTransform RectTransform => Slot.GetComponent<RectTransform>() ?? Slot.AttachComponent<RectTransform>();
	}

	public partial class Image
	{
		private Sync<bool> _preserveAspect;
		private SyncRef<IAssetProvider<Material>> _material;

		public Sync<bool> PreserveAspect => _preserveAspect ??= new Sync<bool>();
		public SyncRef<IAssetProvider<Material>> Material => _material ??= new SyncRef<IAssetProvider<Material>>();
		public Uri Texture { get; set; }
	}

	public partial class UIBuilder
	{
		/// <summary>The slot the next element goes on instead of a new one (taken by the elements added here).</summary>
		public RectTransform ForceNext { get; set; }

		private Slot NextForced(string name)
		{
			if (ForceNext == null) return Next(name);
			Slot slot = ForceNext.Slot;
			ForceNext = null;
			return slot;
		}

		public Text Text(string content, bool bestFit, Alignment? alignment = null, bool parseRichText = true, string nullContent = null)
		{
			Text text = NextForced("Text").AttachComponent<Text>();
			text.Content.Value = content;
			if (nullContent != null) text.NullContent.Value = nullContent;
			return text;
		}

		public Image Image() => Image(new colorX(1f, 1f, 1f, 1f), true);

		public Image Image(Uri texture, int? size)
		{
			Image image = Image();
			image.Texture = texture;
			return image;
		}

		private Image Image(colorX tint, bool forced)
		{
			Image image = NextForced("Image").AttachComponent<Image>();
			image.Tint.Value = tint;
			return image;
		}

		/// <summary>Nests into the element added last.</summary>
		public void Nest()
		{
			if (Current.Children.Count > 0) NestInto(Current.Children[Current.Children.Count - 1]);
		}

		public void NestInto(RectTransform rect) => NestInto(rect.Slot);

		/// <summary>Splits the current element into side-by-side parts sized by the proportions.</summary>
		public List<RectTransform> SplitHorizontally(params float[] proportions)
		{
			float total = proportions.Sum();
			float start = 0f;
			List<RectTransform> parts = new List<RectTransform>();
			foreach (float proportion in proportions)
			{
				RectTransform rect = Current.AddSlot("Split").AttachComponent<RectTransform>();
				rect.AnchorMin.Value = new float2(start / total, 0f);
				start += proportion;
				rect.AnchorMax.Value = new float2(start / total, 1f);
				parts.Add(rect);
			}
			return parts;
		}

		public void SplitHorizontally(float proportion, out RectTransform left, out RectTransform right)
		{
			List<RectTransform> parts = SplitHorizontally(proportion, 1f - proportion);
			left = parts[0];
			right = parts[1];
		}
	}
}

namespace FrooxEngine.ProtoFlux
{
	public partial class TimeController
	{
		public double WorldTime { get; set; }
	}

	/// <summary>Counts the calls made through the context.</summary>
	public partial class ProtoFluxController
	{
		private int _calls;

		public int IncrementCallCounter() => ++_calls;
	}

	public partial class FrooxEngineContext
	{
		public User LocalUser { get; set; }
		public TimeController Time { get; } = new TimeController();
		public ProtoFluxController Controller { get; } = new ProtoFluxController();
	}

	/// <summary>Keeps the nodes whose evaluation must be redone and whether change tracking must be rebuilt.</summary>
	public partial class ProtoFluxChangesDispatcher
	{
		private readonly HashSet<global::ProtoFlux.Core.INode> _changed = new HashSet<global::ProtoFlux.Core.INode>();

		public bool ChangeTrackingDirty { get; set; }

		public IReadOnlyCollection<global::ProtoFlux.Core.INode> Changed => _changed;

		public void MarkChanged(global::ProtoFlux.Core.INode node) => _changed.Add(node);
	}

	public partial class ProtoFluxNodeGroup
	{
		public ProtoFluxChangesDispatcher ChangesDispatcher => _node.World?.ProtoFluxChanges;

		public void MarkChangeTrackingDirty()
		{
			if (_node.World != null) _node.World.ProtoFluxChanges.ChangeTrackingDirty = true;
		}
	}

	/// <summary>Finds and makes the visual of a node: a ProtoFluxNodeVisual on a child slot of the node's slot.</summary>
	public static partial class ProtoFluxVisualHelper
	{
		public static ProtoFluxNodeVisual GetVisual(this ProtoFluxNode node)
		{
			if (node.Slot == null) return null;
			foreach (Slot child in node.Slot.Children)
			{
				ProtoFluxNodeVisual visual = child.GetComponent<ProtoFluxNodeVisual>();
				if (visual != null) return visual;
			}
			return null;
		}

		/// <summary>A node without a visual is packed.</summary>
		public static bool IsPacked(this ProtoFluxNode node) => GetVisual(node) == null;
	}
}
