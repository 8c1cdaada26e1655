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

	public static partial class ProtoFluxHelper
	{
		/// <summary>Links the input to a source that yields <paramref name="value"/> (the engine attaches a value-input node for it).</summary>
		public static void InjectInputValue<T>(SyncRef<INodeValueOutput<T>> input, T value)
		{
			input.Target = new InjectedValueOutput<T>(value);
		}
	}

	/// <summary>The source that InjectInputValue links an input to.</summary>
	public partial class InjectedValueOutput<T> : NodeValueOutput<T>
	{
		public readonly T Value;

		public InjectedValueOutput(T value)
		{
			Value = value;
		}
	}
}
