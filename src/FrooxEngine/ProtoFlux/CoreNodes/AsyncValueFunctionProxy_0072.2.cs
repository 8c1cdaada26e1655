/*
 * Wraps a runtime async function node with eight arguments and an unmanaged result, and keeps its
 * argument references, result output and created or bound runtime node in the data model.
 * Instantiate creates the node once, AssociateInstanceInternal binds an existing one after a type
 * check, and ClearInstance releases it. Index-based input and output lookups defer to the base
 * class first, then resolve what is left against this class's own members. GetSyncMember
 * enumerates every member in one fixed order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.STRUCTS)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// Value outputs feed the unmanaged-constrained arguments T0, T2, T3 and T7, and object outputs
	/// feed T1 and T4–T6, in the delegate's parameter order.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when a node already exists. Otherwise the new node becomes TypedNodeInstance before
	/// being cast to N, so a mismatched N yields null but leaves the node stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult> AsyncValueFunctionProxy_0072;
		TypedNodeInstance = (AsyncValueFunctionProxy_0072 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return AsyncValueFunctionProxy_0072 as N;
	}

	/// <summary>
	/// Any node that is not this exact generic type causes an ArgumentException, and
	/// TypedNodeInstance keeps its previous value.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The eight added inputs are the ones resolved in GetInputInternal, and the two must change
	/// together.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base lookup, index 0 is this class's first argument, so 7 gives Arg7.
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
			// For an index beyond Arg7, the eight inputs are subtracted (9 becomes 1) so that the
			// lookup can continue elsewhere, and null reports that nothing matched here.
			index -= 8;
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
		// Consumes this class's single output from the remaining index, as the input lookup does
		// with its eight.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Uses a fixed order: persistent, updateOrder, EnabledField, Next and Method at 0–4, Arg0–Arg7
	/// at 5–12 and Result at 13. Out-of-range indices throw.
	/// </summary>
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
}
