/*
 * Wraps an asynchronous seven-argument function returning Task<TResult> as a synced node, bound to
 * the runtime node of the same generic type in global::FrooxEngine.ProtoFlux.CoreNodes. Inputs
 * whose type is unmanaged (T0, T2, T4, T6) come from value outputs, the rest from object outputs,
 * and the awaited result leaves through a single object output. The counts, the input switch and
 * the sync-member table all assume seven arguments, so they must change together.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Holds the bound runtime node, and it is null until Instantiate or AssociateInstanceInternal
	/// runs and again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_2A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_2A;
		// A requested N that does not fit gives null from `as`, while the instance is still kept.
		return asyncObjectFunctionProxy_2A as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, or null, falls through to the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>)!.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index is first offered to the base inputs. On null, it is read as 0 to 6 over Arg0
		// to Arg6.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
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
		// Beyond Arg6, 7 is removed for any further lookup. For example, 10 becomes 3 and null is
		// returned.
		default:
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// One output here, so a local index of 1 becomes 0 for the next level.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_002A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base initialises first, matching GetSyncMember, where inherited members take indices
		// 0 to 4.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg6 take indices 5 to 11, and Result takes 12. Anything higher throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Replaces the inherited static factory for this construction.
	/// </summary>
	public new static AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
