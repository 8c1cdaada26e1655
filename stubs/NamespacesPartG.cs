// Namespace markers for the async proxy files (part G). The ProtoFlux.Runtimes.Execution.Nodes.Network.*
// ones stand in for runtime namespaces outside this repository; the FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.*
// ones are project namespaces whose files other parts bring into the build (the markers are then redundant).
namespace ProtoFlux.Runtimes.Execution.Nodes.Network.IPv4 { internal static class NamespaceMarkerPartG { } }
namespace ProtoFlux.Runtimes.Execution.Nodes.Network.IPv6 { internal static class NamespaceMarkerPartG { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine { internal static class NamespaceMarkerPartG { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async { internal static class NamespaceMarkerPartG { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math { internal static class NamespaceMarkerPartG { } }
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions { internal static class NamespaceMarkerPartG { } }
