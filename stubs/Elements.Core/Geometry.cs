// Stand-in for value types of the math library Elements.Core (not in this repository) that the math
// bindings name: rectangles, bounding boxes, spherical harmonics and the bobool3ol constant's value,
// as plain data.
using System;

namespace Elements.Core
{
	public partial struct Rect
	{
	}

	public partial struct BoundingBox
	{
	}

	public partial struct bobool3ol
	{
	}

	public partial interface ISphericalHarmonics<T>
	{
	}

	public partial struct SphericalHarmonicsL1<T> : ISphericalHarmonics<T> where T : unmanaged
	{
	}

	public partial struct SphericalHarmonicsL2<T> : ISphericalHarmonics<T> where T : unmanaged
	{
	}

	public partial struct SphericalHarmonicsL3<T> : ISphericalHarmonics<T> where T : unmanaged
	{
	}

	public partial struct SphericalHarmonicsL4<T> : ISphericalHarmonics<T> where T : unmanaged
	{
	}
}
