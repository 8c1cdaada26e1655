// Stand-in members of runtime nodes of FrooxEngine.ProtoFlux.CoreNodes that the core-node
// bindings call (engine runtime, not in this repository).
namespace FrooxEngine.ProtoFlux.CoreNodes
{
	public partial class ObjectValueSource<T0>
	{
		/// <summary>Object values are reference types.</summary>
		public static bool IsValidGenericType => !typeof(T0).IsValueType;
	}
}
