// Stand-in namespaces of the visual-scripting runtime (ProtoFlux.Nodes.FrooxEngine.*) that the operator
// bindings import but take no type from; each holds one empty marker type.
namespace ProtoFlux.Nodes.FrooxEngine.Crypto { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Editor { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Elements.Assets { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Elements.Color { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Elements.Core { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Elements.Quantity { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.ForceAndTorque { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Logging { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.HTTP { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.LiteDB { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.MQTT { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.SQLite { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.Sockets { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.Twitch { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Network.Web { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Paths { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Protoflux { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Runtimes.Execution { internal static class NamespaceMarkerPartA { } }
namespace ProtoFlux.Nodes.FrooxEngine.Web.Endpoints { internal static class NamespaceMarkerPartA { } }

// Namespaces of the project's own bindings (Nodes/FrooxEngine, Nodes/Math) that operator files import
// while those parts are not built yet; the markers are harmless once they are.
