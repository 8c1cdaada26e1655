// Stand-in for Elements.Core's saved-data tree (not in this repository): members the flow and core bindings use.
namespace Elements.Core
{
	public partial class DataTreeValue
	{
		public bool IsNull => Value == null;
	}
}

namespace Elements.Core
{
	public static partial class MathX
	{
		/// <summary>The fractional part: x less its floor.</summary>
		public static float Frac(float x) => x - (float)System.Math.Floor(x);
	}

	public partial struct color
	{
		public color SetA(float alpha) => new color(r, g, b, alpha);
	}

	public partial struct colorX
	{
		public static implicit operator colorX(color c) => new colorX(c.r, c.g, c.b, c.a);
	}

	/// <summary>A colour as hue, saturation and value.</summary>
	public partial struct ColorHSV
	{
		/// <summary>The fully saturated, full-value colour of the hue (0..1 around the wheel).</summary>
		public static color Hue(float hue)
		{
			float h = (hue - (float)System.Math.Floor(hue)) * 6f;
			float x = 1f - System.Math.Abs(h % 2f - 1f);
			switch ((int)h)
			{
				case 0: return new color(1f, x, 0f, 1f);
				case 1: return new color(x, 1f, 0f, 1f);
				case 2: return new color(0f, 1f, x, 1f);
				case 3: return new color(0f, x, 1f, 1f);
				case 4: return new color(x, 0f, 1f, 1f);
				default: return new color(1f, 0f, x, 1f);
			}
		}
	}

	public static partial class ReflectionExtensions
	{
		public static bool IsVectorType(this System.Type type) => typeof(IVector).IsAssignableFrom(type) && type != typeof(color) && type != typeof(colorX) && type != typeof(color32);

		public static bool IsMatrixType(this System.Type type) => typeof(IMatrix).IsAssignableFrom(type);
	}
}

namespace Elements.Core
{
	public partial struct colorX
	{
		public colorX(float r, float g, float b, float a, Renderite.Shared.ColorProfile profile) : this(r, g, b, a) { Profile = profile; }

		public Renderite.Shared.ColorProfile Profile { get; private set; }
	}
}
