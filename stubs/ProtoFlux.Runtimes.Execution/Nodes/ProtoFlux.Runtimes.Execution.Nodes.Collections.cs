// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Collections, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Collections
{
	public partial class AddObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AddObjectWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AddObjectWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AddValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AddValueWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class AddValueWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class Clear<T0> : global::ProtoFlux.Core.INode { }
	public partial class Clear<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ContainsObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ContainsObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class ContainsValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class GetValueWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class IndexOfObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class IndexOfValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class InsertAtObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class InsertAtValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class IsEmpty<T0> : global::ProtoFlux.Core.INode { }
	public partial class IsEmpty<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class IsReadOnly<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyContainsObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyContainsValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyCount<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyGetAtObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyGetAtValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyIndexOfObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyIndexOfValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyIsEmpty<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveAllObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveAllValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveAt<T0> : global::ProtoFlux.Core.INode { }
	public partial class RemoveAt<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class RemoveValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class RemoveValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SetAtObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SetAtValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class SetObjectWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SetObjectWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SetValueWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class SetValueWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class UnpackObjectKeyObjectValuePair<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class UnpackObjectKeyValueValuePair<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class UnpackValueKeyObjectValuePair<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class UnpackValueKeyValueValuePair<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ContainsValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class Count<T0> : global::ProtoFlux.Core.INode { }
	public partial class Count<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetAtObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetAtValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetObjectWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class GetObjectWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class GetValueWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
}
