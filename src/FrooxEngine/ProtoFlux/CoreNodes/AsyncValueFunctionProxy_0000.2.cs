/*
 * Describes, as synchronized data, a node that calls an asynchronous function taking six unmanaged
 * arguments and exposes its unmanaged result. It creates or binds the matching runtime node of the
 * same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. The Arg references point at
 * other nodes' value outputs, and Result is this node's own value output; both come after the
 * members the base proxy already declares. Instantiate or AssociateInstanceInternal sets the
 * single typed runtime instance, and ClearInstance must run before another Instantiate can
 * succeed. Input, output and member lookups resolve the base class's entries first, then this
 * class's own.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// Each Arg field refers to the value output of another node that supplies one argument, with
	// Arg0 through Arg5 lining up with T0 through T5 of the wrapped function.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// The node's only output of its own, carrying the TResult the function produces.
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node once; a second call while an instance is held throws, so
	// ClearInstance has to come first. If N is not a type the node converts to, the as cast
	// returns null but the new instance stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Binds an existing runtime node instead of creating one; a null node, or one with different
	// type arguments, fails the cast and throws ArgumentException before TypedNodeInstance is
	// touched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Six, matching the cases Arg0 to Arg5 in GetInputInternal, so the two must change together.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base consumes the index first, and when it returns null the index is taken as relative
	// to this class's inputs. An index of 2 left after the base call returns Arg2; one of 8 falls
	// to default, becomes 2 and yields null, so any further level sees it rebased past these six.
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
			default:
				index -= 6;
				break;
		}
		return null;
	}
	// Same scheme with one output: 0 gives Result, and anything else is decremented by one and
	// returns null.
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
	// Base members are created before the six references and the output; until this runs those
	// fields are null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Positions are fixed: 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and 11 is Result.
	// Inserting a member shifts every later index. Any other index, negative ones included,
	// throws.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Static factory that builds the proxy through its empty constructor.
	public static AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
