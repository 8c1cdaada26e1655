// Stand-in for the units library Elements.Quantity (not in this repository): the quantity interface
// that the quantity bindings constrain their type parameter to.
namespace Elements.Quantity
{
	public partial interface IQuantity<T> where T : IQuantity<T>
	{
	}
}
