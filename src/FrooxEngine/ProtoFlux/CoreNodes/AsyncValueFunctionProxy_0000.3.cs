/*
 * Holds, as synchronized data, the setup of a node that awaits a function of seven unmanaged
 * arguments returning an unmanaged result, and owns at most one runtime node of the same name from
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace. Seven references name the value outputs
 * that feed the arguments, and a single value output carries the result. The runtime node comes
 * either from Instantiate or from AssociateInstanceInternal, and ClearInstance releases it so a
 * new one can be created. Lookups by index go through the base proxy before reaching the members
 * declared here.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// References to other nodes' value outputs, one per argument; ArgN supplies the argument of
	// type TN, for N from 0 to 6.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	// Output through which the awaited TResult leaves the node.
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Refuses to run while an instance is already held, so the order is Instantiate,
	// ClearInstance, then Instantiate again. The created node is kept even when N does not match
	// and null is returned.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// The as cast yields null both for a null node and for a node of another closed type, and both
	// cases throw ArgumentException with the expected type in the message.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven extra inputs, one per ArgN, which must stay equal to the number of cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Asks the base first. If the base has nothing and the index is, say, 6, Arg6 comes back. An
	// index of 9 hits default, drops by seven to 2 and returns null, handing a rebased index to
	// whatever called this level.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			default:
				index -= 7;
				break;
		}
		return null;
	}
	// One output, so 0 returns Result, and every other index is lowered by one with null returned.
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
	public AsyncValueFunctionProxy_0000()
	{ }
	// Calls the base first, then allocates the seven argument references and the result output.
	// GetSyncMember returns these fields, so it gives nulls for them before this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	// The index order is base members at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12,
	// thirteen members in all. Adding one anywhere but the end renumbers the rest. Indices outside
	// 0 to 12 throw ArgumentOutOfRangeException.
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
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Creates a fresh proxy with no instance bound.
	public static AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
