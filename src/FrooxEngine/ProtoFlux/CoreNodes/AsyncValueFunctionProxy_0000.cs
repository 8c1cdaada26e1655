/*
 * Carries, as synchronized data, a node that awaits a function of five unmanaged arguments and
 * exposes the unmanaged value it returns. It also holds the single runtime node of the same name
 * from the global FrooxEngine.ProtoFlux.CoreNodes namespace. Five references pick the value
 * outputs that supply the arguments, and one value output holds the result. Instantiate creates
 * the runtime node, AssociateInstanceInternal binds an existing one, and ClearInstance frees the
 * slot for the next creation. All index lookups run through the base proxy before reaching this
 * class's members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Each ArgN refers to another node's value output providing the argument of type TN, for N
	// from 0 to 4.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	// Single own output exposing the awaited TResult.
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Fails with InvalidOperationException when an instance already exists. The node is stored
	// first and then cast to N, so a wrong N gives null while the instance remains set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Succeeds only for a node of this exact closed type. Null or any other node throws
	// ArgumentException without replacing the current instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Five inputs added to the base count, mirroring the five cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// After the base declines, a remaining index of 4 returns Arg4, while 7 reaches default,
	// becomes 2 and returns null, leaving a rebased index for the caller.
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
			default:
				index -= 5;
				break;
		}
		return null;
	}
	// Index 0 returns Result, and any other index is lowered by one and null returned.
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
	// Base members first, then the five references and the output; before this call those fields
	// are null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Indices 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Inserting shifts
	// every later position, and out-of-range indices throw.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Factory returning a new proxy without a runtime node.
	public static AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>();
	}
}
