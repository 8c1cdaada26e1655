// Stand-in for runtime interfaces (ProtoFlux.Runtimes.Execution, not in this repository) that the
// flow and core bindings name.
namespace ProtoFlux.Runtimes.Execution
{
	public partial interface IVariable<C, T>
	{
	}

	public partial interface IExecutionUpdateReceiver<C>
	{
	}
}
