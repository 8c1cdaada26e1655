// Stand-in members of the engine core (FrooxEngine) that the sync proxy bindings use: the output order
// given to SyncProxyOutput on a proxy's argument fields.
namespace FrooxEngine
{
	public partial class SyncProxyOutputAttribute
	{
		public readonly int Order;
		public SyncProxyOutputAttribute() { }
		public SyncProxyOutputAttribute(int order) { Order = order; }
	}
}

// The engine's global value proxy (FrooxEngine.ProtoFlux) that a method proxy's Method reference points to.
namespace FrooxEngine.ProtoFlux
{
	public partial interface IGlobalValueProxy<T> : global::FrooxEngine.IWorldElement { }
}

// The engine node base (FrooxEngine.ProtoFlux.ProtoFluxNode): the index helper a Get*Internal walk calls
// when the index falls past its own slots; it lowers index by that count and yields nothing.
namespace FrooxEngine.ProtoFlux
{
	public abstract partial class ProtoFluxNode
	{
		protected static ISyncRef UnwindIndex(ref int index, int count)
		{
			index -= count;
			return null;
		}
	}
}
