// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Strings, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Strings
{
	public partial class Capitalize : global::ProtoFlux.Core.INode { }
	public partial class CharsToString : global::ProtoFlux.Core.INode { }
	public partial class CompareStrings : global::ProtoFlux.Core.INode { }
	public partial class ConcatenateCharString : global::ProtoFlux.Core.INode { }
	public partial class ConcatenateMultiString : global::ProtoFlux.Core.INode { }
	public partial class ConcatenateString : global::ProtoFlux.Core.INode { }
	public partial class ConcatenateStringChar : global::ProtoFlux.Core.INode { }
	public partial class Contains : global::ProtoFlux.Core.INode { }
	public partial class CountOccurrences : global::ProtoFlux.Core.INode { }
	public partial class EmptyString : global::ProtoFlux.Core.INode { }
	public partial class EndsWith : global::ProtoFlux.Core.INode { }
	public partial class EscapeString : global::ProtoFlux.Core.INode { }
	public partial class FormatAsTime : global::ProtoFlux.Core.INode { }
	public partial class FormatDateTimeAsDate : global::ProtoFlux.Core.INode { }
	public partial class FormatDateTimeAsTime : global::ProtoFlux.Core.INode { }
	public partial class FormatString : global::ProtoFlux.Core.INode { }
	public partial class FormatTimespan : global::ProtoFlux.Core.INode { }
	public partial class GreaterOrEqual_String : global::ProtoFlux.Core.INode { }
	public partial class GreaterThan_String : global::ProtoFlux.Core.INode { }
	public partial class IndexOfString : global::ProtoFlux.Core.INode { }
	public partial class IsStringEmpty : global::ProtoFlux.Core.INode { }
	public partial class JoinString : global::ProtoFlux.Core.INode { }
	public partial class LessOrEqual_String : global::ProtoFlux.Core.INode { }
	public partial class LessThan_String : global::ProtoFlux.Core.INode { }
	public partial class MultiplyString : global::ProtoFlux.Core.INode { }
	public partial class NewLine : global::ProtoFlux.Core.INode { }
	public partial class NullString : global::ProtoFlux.Core.INode { }
	public partial class ReplaceFirstSubstring : global::ProtoFlux.Core.INode { }
	public partial class ReplaceSubstring : global::ProtoFlux.Core.INode { }
	public partial class ReverseString : global::ProtoFlux.Core.INode { }
	public partial class SplitString : global::ProtoFlux.Core.INode { }
	public partial class StartsWith : global::ProtoFlux.Core.INode { }
	public partial class StringInsert : global::ProtoFlux.Core.INode { }
	public partial class StringJoin : global::ProtoFlux.Core.INode { }
	public partial class StringLength : global::ProtoFlux.Core.INode { }
	public partial class StringRemove : global::ProtoFlux.Core.INode { }
	public partial class StripRTF_Tags : global::ProtoFlux.Core.INode { }
	public partial class Substring : global::ProtoFlux.Core.INode { }
	public partial class ToLower : global::ProtoFlux.Core.INode { }
	public partial class ToUpper : global::ProtoFlux.Core.INode { }
	public partial class TrimString : global::ProtoFlux.Core.INode { }
	public partial class UnescapeString : global::ProtoFlux.Core.INode { }
	public partial class StringComparer<T0> : global::ProtoFlux.Core.INode { }
}
