// Stand-in for the engine's node helpers and the owner of sync members (FrooxEngine core, not in this
// repository), as the flow and core bindings use them. InjectInputValue feeds an input from a new ValueInput node, the
// binding this repository declares, found by its name among the loaded assemblies.
using System;
using System.Reflection;

namespace FrooxEngine
{
	public abstract partial class SyncElement
	{
		/// <summary>The slot of the component that owns this member.</summary>
		public Slot Slot => (Worker as Component)?.Slot;
	}
}

namespace FrooxEngine.ProtoFlux
{
	public static partial class ProtoFluxHelper
	{
		private const string ValueInputName = "FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueInput`1";

		/// <summary>Connects the input to a new ValueInput node that holds the value, on a new slot beside the input's node.</summary>
		public static void InjectInputValue<T>(SyncRef<INodeValueOutput<T>> input, T value) where T : unmanaged
		{
			Type open = null;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				if ((open = assembly.GetType(ValueInputName)) != null) break;
			if (open == null) throw new InvalidOperationException("No ValueInput node type is loaded");
			Slot owner = input.Slot ?? throw new InvalidOperationException("The input belongs to no slot");
			Slot slot = (owner.Parent ?? owner).AddSlot("Input");
			MethodInfo attach = typeof(Slot).GetMethod(nameof(Slot.AttachComponent), Type.EmptyTypes).MakeGenericMethod(open.MakeGenericType(typeof(T)));
			object node = attach.Invoke(slot, null);
			((IInput<T>)node).Value = value;
			input.Target = (INodeValueOutput<T>)node;
		}
	}
}
