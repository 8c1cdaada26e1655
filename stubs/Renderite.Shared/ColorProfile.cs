// Stand-in for the renderer's shared library (Renderite.Shared, not in this repository): the colour
// profile enum that the colour bindings take as a value input.
namespace Renderite.Shared
{
	public enum ColorProfile
	{
		Linear,
		sRGB,
		sRGBAlpha
	}
}
