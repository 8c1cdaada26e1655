// Stand-in for Elements.Core colour constants (not in this repository) that the engine-node
// bindings name.
namespace Elements.Core
{
	public partial struct colorX
	{
		public static readonly colorX Red = new colorX(1f, 0f, 0f, 1f);
		public static readonly colorX Gray = new colorX(0.5f, 0.5f, 0.5f, 1f);
	}
}
