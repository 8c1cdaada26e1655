// Stand-in for Elements.Core's type coder (not in this repository): which types the engine treats
// as primitives and which support arithmetic.
using System;

namespace Elements.Core
{
	public static partial class Coder<T>
	{
		private static readonly Type[] Primitives =
		{
			typeof(bool), typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
			typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal), typeof(char),
			typeof(string), typeof(Uri), typeof(DateTime), typeof(TimeSpan)
		};

		public static bool IsEnginePrimitive
		{
			get
			{
				Type type = typeof(T);
				if (type.IsEnum || Array.IndexOf(Primitives, type) >= 0) return true;
				return type.Namespace == "Elements.Core" && type.IsValueType;
			}
		}

		/// <summary>Numbers, and vectors and matrices of numbers, support arithmetic.</summary>
		public static bool SupportsArithmetic
		{
			get
			{
				Type type = typeof(T);
				if (typeof(IVector).IsAssignableFrom(type) || typeof(IMatrix).IsAssignableFrom(type))
					type = type.GetVectorBaseType();
				return type != typeof(bool) && type != typeof(char) && type.IsPrimitive || type == typeof(decimal);
			}
		}
	}
}
