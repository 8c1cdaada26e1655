// Stand-in members of the runtime change and dynamic-impulse nodes (ProtoFlux.Runtimes.Execution.Nodes.Actions,
// not in this repository): the engine-side proxy components that keep the last seen value or the node's
// link to the engine, attached to the node's slot.
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace ProtoFlux.Runtimes.Execution.Nodes.Actions
{
	public partial interface ILastValueProxy<T0>
	{
	}

	public partial class ValueProxy<T0> : ProtoFluxEngineProxy, ILastValueProxy<T0>
	{
		public Sync<T0> Last;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Last = new Sync<T0>();
		}
	}

	public partial class RefProxy<T0> : ProtoFluxEngineProxy, ILastValueProxy<T0> where T0 : class, IWorldElement
	{
		public SyncRef<T0> Last;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Last = new SyncRef<T0>();
		}
	}

	public partial class TypeProxy : ProtoFluxEngineProxy, ILastValueProxy<global::System.Type>
	{
		public SyncType Last;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Last = new SyncType();
		}
	}

	public partial class DynamicImpulseReceiver { public partial class Proxy : ProtoFluxEngineProxy { } }
	public partial class DynamicImpulseReceiverWithObject<T0> { public partial class Proxy : ProtoFluxEngineProxy { } }
	public partial class DynamicImpulseReceiverWithValue<T0> { public partial class Proxy : ProtoFluxEngineProxy { } }
	public partial class AsyncDynamicImpulseReceiver { public partial class Proxy : ProtoFluxEngineProxy { } }
	public partial class AsyncDynamicImpulseReceiverWithObject<T0> { public partial class Proxy : ProtoFluxEngineProxy { } }
	public partial class AsyncDynamicImpulseReceiverWithValue<T0> { public partial class Proxy : ProtoFluxEngineProxy { } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.Actions
{
	public partial class FireOnObjectValueChange<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.IsEnginePrimitive; }
}
