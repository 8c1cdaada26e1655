/*
 * Wraps, as synchronized data, a node that runs an asynchronous function of eight unmanaged
 * arguments and publishes its unmanaged result. It also tracks the one runtime node of the same
 * name in the global FrooxEngine.ProtoFlux.CoreNodes namespace that this data drives. Eight
 * references select the value outputs supplying the arguments, and one value output carries the
 * result. A runtime node is attached by Instantiate, which refuses a second attachment, or by
 * AssociateInstanceInternal, which checks the type; ClearInstance detaches it. Index-based lookups
 * for inputs, outputs and members place the base proxy's entries ahead of the ones declared here.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Argument sources, one reference per parameter: Arg0 to Arg7 each point at another node's
	// value output of type T0 to T7.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Holds the function's TResult once the task completes, as the node's single output.
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws InvalidOperationException if a runtime node is already held. Otherwise it stores the
	// new node before the cast to N, so a mismatched N returns null with the instance still
	// recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only a node of exactly this closed generic type. A null or foreign node throws
	// ArgumentException, and the current instance is left as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	// Drops the runtime node reference, which is what lets Instantiate run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds eight inputs to the base count, equal to the eight ArgN cases below, and the two must
	// be kept in step.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base resolves its own inputs first and passes the index on by reference. With an index
	// of 3 left over, Arg3 is returned. With 10, the default case lowers it by eight to 2 and
	// returns null, so a deeper level continues from that rebased value.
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
			case 7:
				return Arg7;
			default:
				index -= 8;
				break;
		}
		return null;
	}
	// A single output: index 0 returns Result, and any other index is decremented and null is
	// returned.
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
	// Runs the base initialization, then creates all eight argument references and the result
	// output, which stay null until this has run.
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
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Maps indices to members in a fixed order: base members 0 to 4, Arg0 to Arg7 at 5 to 12, and
	// Result at 13. Reordering or inserting changes which member every later index names. Anything
	// outside 0 to 13 throws.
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
				return Arg7;
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Returns a new proxy built by the empty constructor, with no runtime node attached.
	public static AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
