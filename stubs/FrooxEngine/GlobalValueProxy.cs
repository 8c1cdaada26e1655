// Stand-in for engine members of FrooxEngine.ProtoFlux (FrooxEngine core, not in this repository)
// that the async method proxies use: the global value proxy their Method reference points to, and
// the index helper some Get*Internal walks end with (it takes a class's own count off the index
// and reports that nothing was found at this level).
namespace FrooxEngine.ProtoFlux
{
	public partial interface IGlobalValueProxy<T> : IWorldElement
	{
	}

	public abstract partial class ProtoFluxNode
	{
		protected static ISyncRef UndoIndexOffset(ref int index, int count)
		{
			index -= count;
			return null;
		}
	}
}
