// Stand-in for the math library Elements.Core (not in this repository): the quaternion type that
// some async proxy files alias.
namespace Elements.Core
{
	public partial struct quaternion
	{
	}
}
