// Stand-in for Elements.Core's saved-data tree (not in this repository): members part D's bindings use.
namespace Elements.Core
{
	public partial class DataTreeValue
	{
		public bool IsNull => Value == null;
	}
}
