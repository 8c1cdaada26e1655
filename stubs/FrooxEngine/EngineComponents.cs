// Stand-in for the engine types that the engine-node bindings (Nodes/FrooxEngine) name: components,
// interfaces and enums of FrooxEngine core (not in this repository), members only as the bindings
// call them.
using System;

namespace FrooxEngine
{
	public partial interface IComponent : IWorker { }
	public partial interface IDestroyable : IWorldElement { }
	public partial interface ICollider : IComponent { }
	public partial interface IGrabbable : IComponent { }
	public partial interface ITool : IComponent { }
	public partial interface IFocusable : IComponent { }
	public partial interface IPlayable : IComponent { }
	public partial interface IAvatarAnchor : IComponent { }
	public partial interface IFingerPoseSourceComponent : IComponent { }
	public partial interface IFootstepEventRelay : IComponent { }
	public partial interface ILocomotionModule : IComponent { }
	public partial interface IWorldLink : IComponent { }
	public partial interface IStandardController : IComponent { }

	public partial interface IAssetProvider : IWorldElement { }
	public partial interface IAssetProvider<A> : IAssetProvider { }

	public partial class CharacterController : Component, ICollider { }
	public partial class UserRoot : Component { }
	public partial class Grabber : Component { }
	public partial class Consumable : Component { }
	public partial class GrabbableReceiverSurface : Component { }
	public partial class RawDataTool : Component, ITool { }
	public partial class TextEditor : Component { }
	public partial class TouchEventRelay : Component { }
	public partial class LocomotionGrip : Component { }
	public partial class PhysicalLocomotion : Component { }
	public partial class TwitchInterface : Component { }
	public partial class WebsocketClient : Component { }
	public partial class JoinRequestHandle { }

	public partial class Texture3D : IAsset { }
	public partial class LocaleResource : IAsset { }
	public partial class Animation : IAsset { }
	public partial class Sprite : IAsset { }

	public abstract partial class AssetProvider<A> : Component, IAssetProvider<A> where A : class, IAsset
	{
		public A Asset { get; set; }
	}

	public partial class StaticAudioClip : AssetProvider<AudioClip> { }
	public partial class StaticMesh : AssetProvider<Mesh> { }
	public partial class StaticTexture2D : AssetProvider<Texture2D> { }
	public partial class SpriteProvider : AssetProvider<Sprite> { }

	public partial class UsersAssetLoadProgress<A> : Component where A : class, IAsset { }

	public partial class CosmosController : Component, IStandardController { }
	public partial class HPReverbController : Component, IStandardController { }
	public partial class IndexController : Component, IStandardController { }
	public partial class TouchController : Component, IStandardController { }
	public partial class ViveController : Component, IStandardController { }
	public partial class WindowsMRController : Component, IStandardController { }

	public partial class ControllerProxy<C> : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy where C : class, IStandardController { }
	public partial class StandardControllerProxy : ControllerProxy<IStandardController> { }
	public partial class CosmosControllerProxy : ControllerProxy<CosmosController> { }
	public partial class HPReverbControllerProxy : ControllerProxy<HPReverbController> { }
	public partial class IndexControllerProxy : ControllerProxy<IndexController> { }
	public partial class TouchControllerProxy : ControllerProxy<TouchController> { }
	public partial class ViveControllerProxy : ControllerProxy<ViveController> { }
	public partial class WindowsMRControllerProxy : ControllerProxy<WindowsMRController> { }

	public partial struct RaycastHit { }

	/// <summary>
	/// These enums have no members in this stub, unlike the engine's, so only the default value 0
	/// exists here.
	/// </summary>
	public enum AssetLoadState { }
	public enum BooleanSpatialVariableMode { }
	public enum ValueSpatialVariableMode { }
	public enum ComponentHandling { }
	public enum CurvePreset { }
	public enum HostAccessScope { }
	public enum EventState { }
	public enum TouchType { }
	public enum VoiceMode { }
	public enum LocomotionArchetype { }
	public enum WrapMode { }
}

namespace FrooxEngine.CommonAvatar
{
	public partial class AvatarAnchor : Component, IAvatarAnchor { }
}

namespace FrooxEngine.ProtoFlux
{
	public partial interface IGlobalValueProxy<T> : IWorldElement { }
}


namespace FrooxEngine
{
	public abstract partial class Worker
	{
		/// <summary>Runs while the worker's saved data is being loaded.</summary>
		protected virtual void OnLoading(Elements.Core.DataTreeNode node, LoadControl control)
		{
		}
	}
}

namespace FrooxEngine
{
	public partial class Slot
	{
		internal T FindComponent<T>(Predicate<T> filter, bool excludeDisabled) where T : class
		{
			foreach (Component component in _components)
				if (component is T typed && (filter == null || filter(typed)) && (!excludeDisabled || component.Enabled)) return typed;
			return null;
		}

		/// <summary>Attaches a new component, letting the caller set it up before it is added.</summary>
		internal T AttachNewComponent<T>(Action<T> beforeAttach) where T : Component, new()
		{
			T component = new T();
			component.World = World;
			component.Slot = this;
			component.InitializeWorker();
			beforeAttach?.Invoke(component);
			_components.Add(component);
			component.OnAttached();
			return component;
		}
	}

	/// <summary>The attach and find forms with options; a slot's own AttachComponent takes none.</summary>
	public static partial class SlotComponentExtensions
	{
		public static T GetComponent<T>(this Slot slot, Predicate<T> filter, bool excludeDisabled = false) where T : class
			=> slot.FindComponent(filter, excludeDisabled);
	}

	public static partial class UniLog
	{
		public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

		public static void Log(string message, bool stackTrace = false) => Messages.Add(message);
	}

	public static partial class WorldElementExtensions
	{
		/// <summary>The names of the element's slot and its parents, innermost first.</summary>
		public static string ParentHierarchyToString(this IWorldElement element)
		{
			Slot slot = element as Slot ?? (element as Component)?.Slot;
			if (slot == null) return element?.Name;
			System.Text.StringBuilder text = new System.Text.StringBuilder(element.Name);
			for (; slot != null; slot = slot.Parent) text.Append(" <- ").Append(slot.Name);
			return text.ToString();
		}
	}
}

namespace FrooxEngine
{
	public partial class LoadControl
	{
		/// <summary>While false, the id associations asked for are not recorded.</summary>
		public bool AssociateReferences { get; set; } = true;
	}

	public partial class User
	{
		public bool IsHost { get; set; }
	}

	public partial class World
	{
		public User LocalUser { get; set; }
		public WorldConfiguration Configuration { get; } = new WorldConfiguration();
	}

	public partial class WorldConfiguration
	{
		public readonly SyncRef<Component> CustomJoinVerifier = new SyncRef<Component>();
	}

	public abstract partial class Worker
	{
		public User LocalUser => World?.LocalUser;
	}

	public partial class ButtonEventData
	{
		public Component source;
	}

	public partial interface IButton
	{
		IField<string> LabelTextField { get; }
	}

	public static partial class FieldExtensions
	{
		public static void SetLocalized(this IField<string> field, Elements.Core.LocaleString text) => field.Value = text.Content;
	}

	/// <summary>Awaiting it continues on the world's thread; here there is only one thread.</summary>
	public partial struct ToWorld : System.Runtime.CompilerServices.INotifyCompletion
	{
		public ToWorld GetAwaiter() => this;
		public bool IsCompleted => true;
		public void OnCompleted(Action continuation) => continuation();
		public void GetResult() { }
	}

	public partial class ContextMenuOptions
	{
		public bool disableFlick;
	}

	public partial class ContextMenuItem
	{
		public UIX.Button Button { get; internal set; }
	}

	public partial class ContextMenu
	{
		private readonly System.Collections.Generic.List<ContextMenuItem> _items = new System.Collections.Generic.List<ContextMenuItem>();

		public System.Collections.Generic.IReadOnlyList<ContextMenuItem> Items => _items;
		public bool IsOpen { get; internal set; } = true;

		public ContextMenuItem AddItem(Elements.Core.LocaleString label, Uri icon, Elements.Core.colorX? color, ButtonEventHandler onPressed = null)
		{
			UIX.Button button = new UIX.Button();
			if (onPressed != null) button.LocalPressed += onPressed;
			ContextMenuItem item = new ContextMenuItem { Button = button };
			_items.Add(item);
			return item;
		}

		public void Close() => IsOpen = false;

		public void CloseMenu(IButton button, ButtonEventData eventData) => Close();
	}

	public static partial class Userspace
	{
		/// <summary>Opens a context menu for the slot and lets the caller fill it.</summary>
		public static System.Threading.Tasks.Task<ContextMenu> OpenContextMenu(Slot slot, ContextMenuOptions options, Func<ContextMenu, System.Threading.Tasks.Task> setup)
		{
			ContextMenu menu = new ContextMenu();
			return setup(menu).ContinueWith(_ => menu);
		}
	}
}

namespace FrooxEngine.UIX
{
	public partial class UIBuilder
	{
		public Text Text(Elements.Core.LocaleString content) => Text(content.Content);
	}

	public partial class Button
	{
		private readonly Sync<string> _label = new Sync<string>();

		public IField<string> LabelTextField => _label;

		public event ButtonEventHandler LocalPressed;

		public void LocalPress() => LocalPressed?.Invoke(this, new ButtonEventData { source = this });
	}
}
