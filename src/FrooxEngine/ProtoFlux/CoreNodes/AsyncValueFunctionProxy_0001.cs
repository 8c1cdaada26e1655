/*
 * Describes, as synchronized data, a node that awaits a one-argument asynchronous function whose
 * result is unmanaged. The argument type T0 has no constraint, so its source is an object output
 * rather than a value output. It owns at most one runtime node of the same name from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, set by Instantiate or AssociateInstanceInternal and
 * released by ClearInstance. Lookups by index consult the base proxy first.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0001<T0, TResult> : DataModelAsyncMethodProxy<Func<T0, Task<TResult>>> where TResult : unmanaged
{
	// Refers to another node's object output supplying the T0 argument; T0 may be a reference
	// type, which is why it uses INodeObjectOutput.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	// Value output for the unmanaged TResult.
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if an instance is already held. The stored node survives even when the as cast to N
	// returns null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// A null node or one of another closed type throws ArgumentException and leaves
	// TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// With a single input, an index of 0 left after the base call returns Arg0. Any other index is
	// reduced by one, so 3 becomes 2, and null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return Arg0;
			default:
				index--;
				break;
		}
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return Result;
			default:
				index--;
				break;
		}
		return null;
	}
	public override string NodeName => "Async Function Proxy";
	public AsyncValueFunctionProxy_0001()
	{ }
	// The base runs first, then the argument reference and result output are created; both are
	// null beforehand.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Order is fixed: 0 to 4 are base members, 5 is Arg0, 6 is Result, and every other index
	// throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return base.Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Static factory for a new, unbound proxy.
	public static AsyncValueFunctionProxy_0001<T0, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, TResult>();
	}
}
