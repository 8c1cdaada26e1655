// Stand-in for Elements.Core's type helpers (not in this repository): nice type names and the
// shape of the vector and matrix structs.
using System;
using System.Linq;

namespace Elements.Core
{
	public enum Alignment
	{
		TopLeft, TopCenter, TopRight,
		MiddleLeft, MiddleCenter, MiddleRight,
		BottomLeft, BottomCenter, BottomRight
	}

	public static partial class ReflectionExtensions
	{
		public static string GetNiceName(this Type type, string openBracket = "<", string closeBracket = ">", string nestedSeparator = ".")
		{
			string name = type.Name;
			int tick = name.IndexOf('`');
			if (tick >= 0) name = name.Substring(0, tick);
			if (type.IsNested && !type.IsGenericParameter) name = GetNiceName(type.DeclaringType, openBracket, closeBracket, nestedSeparator) + nestedSeparator + name;
			if (!type.IsGenericType) return name;
			Type[] args = type.GetGenericArguments();
			if (type.IsNested) args = args.Skip(type.DeclaringType.GetGenericArguments().Length).ToArray();
			if (args.Length == 0) return name;
			return name + openBracket + string.Join(",", args.Select(a => GetNiceName(a, openBracket, closeBracket, nestedSeparator))) + closeBracket;
		}

		public static int GetVectorDimensions(this Type type)
		{
			if (!typeof(IVector).IsAssignableFrom(type)) return 1;
			return type.GetFields().Count(f => !f.IsStatic);
		}

		public static Type GetVectorBaseType(this Type type)
		{
			if (!typeof(IVector).IsAssignableFrom(type)) return type;
			return type.GetFields().First(f => !f.IsStatic).FieldType;
		}

		public static int2 GetMatrixDimensions(this Type type)
		{
			if (!typeof(IMatrix).IsAssignableFrom(type)) return new int2(1, 1);
			int rows = (int)Math.Round(Math.Sqrt(type.GetFields().Count(f => !f.IsStatic)));
			return new int2(rows, rows);
		}
	}
}
