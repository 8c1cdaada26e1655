// Stand-in members of the runtime input and call nodes (ProtoFlux.Runtimes.Execution, not in this
// repository) that the input bindings call: an input node keeps the value it is given.
using System;
using System.Threading.Tasks;

namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public partial class ExternalValueInput<T0, T1>
	{
		public T1 Value { get; private set; }
		public void SetValue(T1 value) => Value = value;
	}

	public partial class ExternalValueInputWithFilter<T0, T1> : ExternalValueInput<T0, T1>
	{
	}

	public partial class ExternalObjectInput<T0, T1>
	{
		public T1 Value { get; private set; }
		public void SetValue(T1 value) => Value = value;
	}

	public partial class ExternalObjectInputWithFilter<T0, T1> : ExternalObjectInput<T0, T1>
	{
		public Func<T1, T1> Filter;
	}

	public partial class ExternalCall<T0>
	{
		public int Executions { get; private set; }
		public void Execute(T0 context) => Executions++;
	}

	public partial class ExternalAsyncCall<T0>
	{
		public int Executions { get; private set; }
		public Task Execute(T0 context)
		{
			Executions++;
			return Task.CompletedTask;
		}
	}
}
