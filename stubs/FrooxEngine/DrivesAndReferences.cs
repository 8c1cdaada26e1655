// Stand-in for engine types that the core-node bindings (drives, hooks, sources, variables) use
// (FrooxEngine core, not in this repository): drive links, global references, variable and source
// interfaces, and the proxy component a drive node keeps on its slot.
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine.UIX;

namespace FrooxEngine
{
	/// <summary>Marks a node or component that drives a target.</summary>
	public partial interface IDrive
	{
	}

	/// <summary>An element whose changes can be listened to.</summary>
	public partial interface IChangeable : IWorldElement
	{
	}

	public partial interface IWorldElement
	{
		/// <summary>The element this one belongs to; null where there is none.</summary>
		IWorldElement Parent => null;
	}

	public abstract partial class SyncElement
	{
		IWorldElement IWorldElement.Parent => Worker;
	}

	public partial interface ISyncRef
	{
		/// <summary>The saved id of the target.</summary>
		RefID Value => RefID.Of(Target);

		void Load(DataTreeNode node, LoadControl control)
		{
		}
	}

	public partial struct RefID : IEquatable<RefID>
	{
		public static readonly RefID Null = default;

		/// <summary>The id of an element: a worker keeps its own, any other element gets a new one.</summary>
		internal static RefID Of(IWorldElement element) => element is Worker worker ? worker.ReferenceID : element == null ? Null : new RefID(element);

		public static bool operator ==(RefID a, RefID b) => a.Equals(b);
		public static bool operator !=(RefID a, RefID b) => !a.Equals(b);
	}

	public partial class World
	{
		public ReferenceController ReferenceController { get; } = new ReferenceController();
	}

	/// <summary>Resolves ids to elements.</summary>
	public partial class ReferenceController
	{
		public IWorldElement GetObjectOrNull(ref RefID id) => id.Element;
	}

	/// <summary>A store whose root element is a data model element.</summary>
	public partial interface IDataModelStore : IWorldElement
	{
		IWorldElement RootDataModelElement { get; }
	}

	public static partial class LegacyProtoFluxLoader
	{
		/// <summary>
		/// An old save can point a reference at the data model store node whose value it meant, a kind
		/// the reference does not take; the reference is then set to the store's root element.
		/// </summary>
		public static void FixReference(ISyncRef reference)
		{
			RefID id = reference.Value;
			if (reference.Target != null || id == RefID.Null) return;
			if ((reference as SyncElement)?.Worker?.World?.ReferenceController.GetObjectOrNull(ref id) is IDataModelStore store)
				reference.TrySet(store.RootDataModelElement);
		}
	}

	public static partial class UniLog
	{
		public static void Log(string message) => Console.WriteLine(message);
	}

	public static partial class WorldElementExtensions
	{
		/// <summary>Walks the parents up to the first element of type T.</summary>
		public static T FindNearestParent<T>(this IWorldElement element) where T : class, IWorldElement
		{
			for (IWorldElement e = element is Slot slot ? slot.Parent : ParentOf(element); e != null; e = ParentOf(e))
				if (e is T found) return found;
			return null;
		}

		private static IWorldElement ParentOf(IWorldElement element)
		{
			switch (element)
			{
				case Slot slot: return slot.Parent;
				case Component component: return component.Slot;
				default: return element.Parent;
			}
		}
	}

	public partial class Slot
	{
		public T GetComponent<T>(Predicate<T> filter) where T : class
		{
			foreach (Component component in Components)
				if (component is T typed && filter(typed)) return typed;
			return null;
		}

		public T GetComponentOrAttach<T>(Predicate<T> filter) where T : Component, new()
			=> GetComponent(filter) ?? AttachComponent<T>();
	}

	/// <summary>Lets a UserRef field point at a user held by a SyncRef&lt;User&gt;.</summary>
	public partial class UserRefToSyncRefAdapter : Component
	{
		public UserRef User;
		public SyncRef<SyncRef<User>> TargetReference;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			User = new UserRef();
			TargetReference = new SyncRef<SyncRef<User>>();
		}
	}

	public partial interface IValue<T> : IWorldElement
	{
		T Value { get; set; }
	}

	public partial interface IField<T> : IValue<T>
	{
	}

	public partial interface ISyncRef<T> : ISyncRef where T : class, IWorldElement
	{
	}

	public partial class SyncRef<T> : ISyncRef<T>, IChangeable
	{
	}

	/// <summary>A drive of an element: while linked, the element's value comes from the owner.</summary>
	public partial class ElementDrive<E> : SyncRef<E> where E : class, IWorldElement
	{
		public bool IsLinkValid => Target != null;

		public bool TryLink(E target)
		{
			if (target == null) return false;
			Target = target;
			return true;
		}
	}

	public partial class FieldDrive<T>
	{
		public bool TryLink(IField<T> target)
		{
			if (target == null) return false;
			Target = target;
			return true;
		}
	}

	public partial class Slot : IChangeable
	{
	}

	/// <summary>A synced reference to a user; the engine keeps it as a sync object (a worker of its own).</summary>
	public partial class UserRef : Worker, ISyncMember, IChangeable
	{
		public User Target { get; set; }
	}

	/// <summary>The synced playback state of a playable (position, speed, playing, looping).</summary>
	public partial class SyncPlayback : SyncElement
	{
	}

	public static partial class InspectorHelper
	{
		/// <summary>Records the last element an inspector was asked for; there is no UI to open here.</summary>
		public static IWorldElement LastOpened { get; private set; }

		public static void OpenInspectorForTarget(IWorldElement target, Slot source = null, bool preferNative = false)
		{
			LastOpened = target;
		}
	}
}

namespace FrooxEngine.UIX
{
	public partial class HorizontalLayout
	{
		public readonly Sync<float> PaddingLeft = new Sync<float>();
		public readonly Sync<float> PaddingRight = new Sync<float>();
	}

	public partial class UIBuilder
	{
		public Text Text(string content, Alignment alignment) => Text(content);

		/// <summary>A button that passes an argument to its handler when pressed.</summary>
		public Button ButtonRef<T>(string label, Action<IButton, ButtonEventData, T> onPressed, T argument)
		{
			Button button = Button(label);
			button.Pressed += (b, data) => onPressed(b, data, argument);
			return button;
		}
	}
}

namespace FrooxEngine.ProtoFlux
{
	/// <summary>A global value that nodes refer to through a global reference slot.</summary>
	public partial interface IGlobalValueProxy<T> : IWorldElement
	{
	}

	/// <summary>A component holding one reference that nodes use as a global value.</summary>
	public partial class GlobalReference<T> : Component, IGlobalValueProxy<T> where T : class, IWorldElement
	{
		public SyncRef<T> Reference;

		public T Value => Reference.Target;

		public Type ValueType => typeof(T);

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Reference = new SyncRef<T>();
		}
	}
}

namespace FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>A node whose value comes from a root source element.</summary>
	public partial interface ISource
	{
	}
}

