// Stand-in for the visual-scripting runtime's core (ProtoFlux.Core, not in this repository): the
// node, input, output and operation interfaces that the bindings name.
using System;

namespace ProtoFlux.Core
{
	public partial interface INode
	{
	}

	public partial interface IOutput
	{
	}

	public partial interface IOperation
	{
	}

	public partial interface ISyncOperation : IOperation
	{
	}

	public partial interface IAsyncOperation : IOperation
	{
	}

	public partial struct NodeContextPath
	{
	}

	public enum PrimitiveClass
	{
		None,
		Boolean,
		Integer,
		Float,
		String
	}

	public static partial class TypeHelper
	{
		public static PrimitiveClass ClassifyPrimitive(Type type)
		{
			if (type == typeof(bool)) return PrimitiveClass.Boolean;
			if (type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)
				|| type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong))
				return PrimitiveClass.Integer;
			if (type == typeof(float) || type == typeof(double) || type == typeof(decimal)) return PrimitiveClass.Float;
			if (type == typeof(string)) return PrimitiveClass.String;
			return PrimitiveClass.None;
		}
	}
}
