// Stand-in for the engine's asset, user and reference types (FrooxEngine core, not in this
// repository): plain classes that carry what the bindings store in them.
using System;

namespace FrooxEngine
{
	public interface IAsset
	{
	}

	public interface IAssetProvider<A> : IWorldElement where A : class, IAsset
	{
		A Asset { get; }
	}

	public interface ITexture2D : IAsset { }
	public class Texture2D : ITexture2D { }
	public class VideoTexture : ITexture2D { }
	public class AudioClip : IAsset { }
	public class Mesh : IAsset { }

	public class AssetRef<A> : SyncRef<IAssetProvider<A>> where A : class, IAsset
	{
	}

	public class DestroyRelayRef<T> : SyncRef<T> where T : class, IWorldElement
	{
	}

	public class SyncType : Sync<Type>
	{
	}

	public class User : IWorldElement
	{
		public string Name { get; set; }
	}

	public interface IButton : IWorldElement
	{
	}

	public class ButtonEventData
	{
	}

	public delegate void ButtonEventHandler(IButton button, ButtonEventData eventData);

	public static class WorldElementExtensions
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
