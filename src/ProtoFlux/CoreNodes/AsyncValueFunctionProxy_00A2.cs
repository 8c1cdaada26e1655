/*
 * Makes an eight-argument asynchronous function with an unmanaged TResult available as a
 * data-model node that keeps one runtime node of the same name, found in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate creates that node and refuses a second,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance forgets it. For index
 * lookups the base class claims its own inputs and outputs first, and the rest land on Arg0 to
 * Arg7 and Result. Arg0, Arg2 to Arg4 and Arg6 take value outputs, while Arg1, Arg5 and Arg7 take
 * object outputs.
 */
using System;
using System.Threading.Tasks;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.AllPublicTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// Value links are used where the type parameter is constrained to unmanaged, which applies to
	// T0, T2, T3, T4 and T6.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	// T1 is unconstrained, so Arg1 uses an object output, as do Arg5 and Arg7.
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	// The lone output, which holds a value because TResult is unmanaged.
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The new runtime node is kept in TypedNodeInstance even when the as cast hands the caller
	// null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}
	// Adoption succeeds only for this generic runtime type or a subclass, and anything else throws
	// with the expected type name in the message.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var castNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (castNode != null) {
			TypedNodeInstance = castNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base sees the index by reference first; for a leftover of 5 this returns Arg5, and for a
	// leftover of 8 the index drops to 0 and null comes back.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null) {
			return baseResult;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default: index -= 8;break;
		}
		return null;
	}
	// Mirrors input lookup with one slot: leftover 0 is Result, and anything else is reduced by 1.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var baseResult = base.GetOutputInternal(ref index);
		if (baseResult != null) {
			return baseResult;
		}
		switch (index) {
			case 0: return Result;
			default: index -= 1;break;
		}
		return null;
	}
	public override string NodeName => "Async Function Proxy";

	// Slots 0 to 4 belong to the base members persistent, updateOrder, EnabledField, Next and
	// Method, Arg k is at k + 5, and Result is at 13, with every other index throwing.
	public override ISyncMember GetSyncMember(int index)
    {
		switch (index)
        {
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
        }
    }

	public AsyncValueFunctionProxy_00A2(){}
public static AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();

	// The nine members here are created after the base ones and are null before this call.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
}
