/*
 * Exposes an eight-argument asynchronous function (one that returns Task<TResult>) as a data-model
 * node. The node owns one runtime node of the same name from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each argument slot is a synced reference to another
 * node's output, and Result is the single object output. Instantiate or AssociateInstanceInternal
 * binds the runtime node into TypedNodeInstance, and ClearInstance releases it. Input, output and
 * sync-member lookups put the base class's members first and this class's after them.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full3)]
public class AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Arguments whose type is constrained to unmanaged (T2, T4, T5, T6) reference value outputs.
	// T0, T1, T3 and T7 reference object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws InvalidOperationException. The new
	// node is stored before the `as` cast, so asking for an N it is not returns null and the node
	// still stays bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_008B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_008B;
		return asyncObjectFunctionProxy_008B as N;
	}

	// Unlike Instantiate, this replaces any node already held. A node of another type throws
	// ArgumentException and leaves the current binding as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs are added, one per Arg field, so this count must stay in step with the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. When it returns null, index is taken as relative
		// to this class, so 0 here means Arg0.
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
		case 7:
			return Arg7;
		}
		// No Arg matched, so this class's eight inputs are subtracted for any further lookup. For
		// example, 9 arriving here becomes 1 and null is returned.
		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Index 0 was Result, so anything else is shifted down by one output. For example, 2
		// becomes 1.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_008B()
	{
	}

	// The base call comes first so the inherited members exist. Any field left unset here would be
	// returned as null by GetSyncMember.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// The inherited members take indices 0 to 4, Arg0 to Arg7 take 5 to 12 and Result takes 13,
	// fourteen in all. An index outside 0 to 13 throws ArgumentOutOfRangeException.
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
			return Next;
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

	// This static factory has the same effect as the parameterless constructor.
	public static AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
