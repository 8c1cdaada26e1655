// Stand-in for the engine's asset, user and reference types (FrooxEngine core, not in this
// repository): plain classes that carry what the bindings store in them.
using System;

namespace FrooxEngine
{
	public partial interface IAsset
	{
	}

	public partial interface IAssetProvider<A> : IWorldElement where A : class, IAsset
	{
		A Asset { get; }
	}

	public partial interface ITexture2D : IAsset { }
	public partial class Texture2D : ITexture2D { }
	public partial class VideoTexture : ITexture2D { }
	public partial class AudioClip : IAsset { }
	public partial class Mesh : IAsset { }

	public partial class AssetRef<A> : SyncRef<IAssetProvider<A>> where A : class, IAsset
	{
	}

	public partial class DestroyRelayRef<T> : SyncRef<T> where T : class, IWorldElement
	{
	}

	public partial class SyncType : Sync<Type>
	{
	}

	public partial class User : IWorldElement
	{
		public string Name { get; set; }
	}

	public partial interface IButton : IWorldElement
	{
	}

	public partial class ButtonEventData
	{
	}

	public delegate void ButtonEventHandler(IButton button, ButtonEventData eventData);

	public static partial class WorldElementExtensions
	{
		/// <summary>Passes an element on unless it is a destroyed component or slot.</summary>
		public static T FilterWorldElement<T>(T element) where T : class, IWorldElement
		{
			if (element is Slot slot && slot.IsDestroyed) return null;
			if (element is Component component && component.IsDestroyed) return null;
			return element;
		}
	}
}
