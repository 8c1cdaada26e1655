// Stand-in for members of the engine core (FrooxEngine, FrooxEngine.ProtoFlux; not in this repository)
// that the operator bindings call: the index helper of the node walks and the input-value injection
// used when older saves are loaded.
namespace FrooxEngine.ProtoFlux
{
	public abstract partial class ProtoFluxNode
	{
		/// <summary>Passes an index on past the <paramref name="count"/> entries of one class: lowers it and finds nothing.</summary>
		protected static ISyncRef SetIndexReturnNull(ref int index, int count)
		{
			index -= count;
			return null;
		}
	}
}
