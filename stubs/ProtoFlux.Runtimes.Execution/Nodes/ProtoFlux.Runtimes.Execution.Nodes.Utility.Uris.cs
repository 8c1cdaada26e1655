// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris
{
	public partial class EscapeUriDataString : global::ProtoFlux.Core.INode { }
	public partial class StringToAbsoluteURI : global::ProtoFlux.Core.INode { }
	public partial class UnescapeUriDataString : global::ProtoFlux.Core.INode { }
}
