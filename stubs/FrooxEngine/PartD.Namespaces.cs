// Namespace markers for the binding namespaces under FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine
// (declared by this repository's engine-node bindings, part E) that part D's files import while those are not built yet.
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility { internal static class NamespaceMarkerPartD { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables { internal static class NamespaceMarkerPartD { } }
