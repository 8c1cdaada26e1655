// Stand-in members of runtime engine nodes (ProtoFlux.Runtimes.Execution, not in this repository)
// that the engine-node bindings name: the proxy and store components nested in a node, the data
// structs of the nearest-user nodes and the variable interface.
namespace ProtoFlux.Runtimes.Execution
{
	public partial interface IVariable<C, T> { }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots
{
	public partial class GetActiveUserSelf { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class OnLoaded { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public bool LoadedScheduled; } }
	public partial class OnPackageImported { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class OnPaste { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class OnSaving { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class OnStart { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public bool StartScheduled; } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time
{
	public partial class ElapsedTime<T0> { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.Sync<double> StartTime = new global::FrooxEngine.Sync<double>(); } }
	public partial class Stopwatch { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.Sync<double> Stopwatch = new global::FrooxEngine.Sync<double>(); } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
	public partial class UserJoined { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class WorldFocusEvent { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class WorldSaved { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security
{
	public partial class VerifyJoinRequest { public partial class Proxy : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
	public partial class DataModelObjectAssetRefStore<T0> where T0 : class, global::FrooxEngine.IAsset { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.AssetRef<T0> Target = new global::FrooxEngine.AssetRef<T0>(); } }
	public partial class DataModelObjectFieldStore<T0> { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.Sync<T0> Value = new global::FrooxEngine.Sync<T0>(); } }
	public partial class DataModelObjectRefStore<T0> where T0 : class, global::FrooxEngine.IWorldElement { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.SyncRef<T0> Target = new global::FrooxEngine.SyncRef<T0>(); } }
	public partial class DataModelTypeStore { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { } }
	public partial class DataModelUserRefStore { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.UserRef User = new global::FrooxEngine.UserRef(); } }
	public partial class DataModelValueFieldStore<T0> { public partial class Store : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { public readonly global::FrooxEngine.Sync<T0> Value = new global::FrooxEngine.Sync<T0>(); } }
	public partial class DynamicVariableInputProxy<T0> : global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy { }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar
{
	public partial interface INearestData { }
	public partial class NearestUserFoot { public partial struct Data : INearestData { } }
	public partial class NearestUserHand { public partial struct Data : INearestData { } }
	public partial class NearestUserHead { public partial struct Data : INearestData { } }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators
{
	public partial class DivDeltaTime<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.SupportsArithmetic; }
	public partial class MulDeltaTime<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.SupportsArithmetic; }
}

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables
{
	public partial class DataModelObjectFieldStore<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.IsEnginePrimitive; }
	public partial class DataModelValueFieldStore<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.IsEnginePrimitive; }
	public partial class SampleValueSpatialVariable<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.IsEnginePrimitive; }
	public partial class SampleMinMaxSpatialVariable<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.SupportsArithmetic; }
	public partial class SampleNumericSpatialVariable<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.SupportsArithmetic; }
	public partial class SampleSpatialVariablePartialDerivative<T0> { public static bool IsValidGenericType => global::Elements.Core.Coder<T0>.SupportsArithmetic; }
}
