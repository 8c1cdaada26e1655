/*
 * Holds the data-model state of an asynchronous function node that takes eight arguments and
 * returns Task<TResult>, tied to at most one runtime node of the same generic type. Instantiate
 * creates that node only when none is bound, AssociateInstanceInternal accepts one built
 * elsewhere, and ClearInstance unbinds it. InitializeSyncMembers creates the eight argument
 * references and the value output Result, and the slot lookups and the sync-member switch expose
 * them at fixed positions.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Core)]
public class AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Rejects a repeat call with InvalidOperationException. The node is bound before the as cast,
	// so an N it cannot convert to gives null while the binding holds.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// If the node is null or of another type, the cast yields null and the call throws without
		// touching the current binding.
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode is not null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public AsyncValueFunctionProxy_00ED() : base()
	{
	}



	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	// Only Arg1 and Arg4 take value outputs, in line with the unmanaged constraint on T1 and T4.
	// The others use object outputs.
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs are resolved first. A remaining index of 0 is Result, and otherwise one is
		// subtracted so that, say, 2 comes back as 1.
		var baseValue = base.GetOutputInternal(ref index);
		if (baseValue is not null)
			return baseValue;

		switch (index)
		{
			case 0: return Result;
		}
		index -= 1;
		return null;
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseValue = base.GetInputInternal(ref index);
		if (baseValue is not null)
			return baseValue;

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
		}
		// A miss leaves index reduced by this node's eight inputs, for example 9 becomes 1. Keep
		// this count in step with the cases and with NodeInputCount.
		index -= 8;
		return null;
	}
	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Fixed map: 0 to 4 base members, 5 to 12 arguments in order, 13 Result. Anything else throws,
	// so adding a member means extending this switch.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
