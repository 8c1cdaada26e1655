// Stand-in members of the runtime display nodes (ProtoFlux.Runtimes.Execution.Nodes, not in this repository)
// that the display bindings use: the display events and whether the input listens to changes.
using Elements.Core;
using FrooxEngine.ProtoFlux;

namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public delegate void DisplayHandler<C, T>(T value, C context);

	public delegate void ImpulseDisplayHandler<C>(C context);

	public partial class ValueDisplay<T0>
	{
		public static bool IsValidGenericType => Coder<T0>.IsEnginePrimitive;
		public event DisplayHandler<FrooxEngineContext, T0> OnDisplay;
		public bool InputListensToChanges { get; set; } = true;
		public void Display(T0 value, FrooxEngineContext context) => OnDisplay?.Invoke(value, context);
	}

	public partial class GenericValueDisplay<T0>
	{
		public event DisplayHandler<FrooxEngineContext, T0> OnDisplay;
		public bool InputListensToChanges { get; set; } = true;
		public void Display(T0 value, FrooxEngineContext context) => OnDisplay?.Invoke(value, context);
	}

	public partial class ObjectDisplay<T0>
	{
		public event DisplayHandler<FrooxEngineContext, T0> OnDisplay;
		public bool InputListensToChanges { get; set; } = true;
		public void Display(T0 value, FrooxEngineContext context) => OnDisplay?.Invoke(value, context);
	}

	public partial class ExternalImpulseDisplay<T0>
	{
		public event ImpulseDisplayHandler<T0> OnPulsed;
		public void Pulse(T0 context) => OnPulsed?.Invoke(context);
	}
}
