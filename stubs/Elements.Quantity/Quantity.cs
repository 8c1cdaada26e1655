// Stand-in for the units library Elements.Quantity (not in this repository): the quantity interface
// that the quantity bindings constrain their type parameter to.
namespace Elements.Quantity
{
	public partial interface IQuantity<T> where T : IQuantity<T>
	{
	}
}

namespace Elements.Quantity
{
	/// <summary>A length in metres: one of the quantity types that the quantity nodes are offered for.</summary>
	public partial struct Distance : IQuantity<Distance>
	{
		public double BaseValue;
	}
}
