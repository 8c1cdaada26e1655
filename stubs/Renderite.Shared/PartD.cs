// Stand-in for Renderite.Shared (the renderer's shared types, not in this repository): the colour profiles.
namespace Renderite.Shared
{
	public enum ColorProfile
	{
		Linear,
		sRGB,
		sRGBAlpha
	}
}
