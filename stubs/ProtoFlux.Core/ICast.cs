// Stand-in for the visual-scripting runtime's core (ProtoFlux.Core, not in this repository): the
// cast marker interface that the cast bindings name.
namespace ProtoFlux.Core
{
	public partial interface ICast
	{
	}
}
