/*
 * Exposes an eight-argument asynchronous function yielding Task<TResult> as a data-model node,
 * with an output link for each argument and the result as a value output. T0, T4 and T6 are
 * unmanaged and take value-output links, while T1, T2, T3, T5 and T7 take object-output links.
 * Instantiate creates, or AssociateInstanceInternal attaches, one runtime node of the matching
 * type in the global FrooxEngine.ProtoFlux.CoreNodes namespace, and ClearInstance detaches it.
 * Lookups by index list the base class's members first and this class's after them.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueObject)]
public class AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	// Value-output link because T0 is unmanaged, unlike T1 to T3, which link to object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already bound; ClearInstance must be called first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		// Returns null if the node cannot be cast to N, while TypedNodeInstance keeps the new
		// node.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_00AE = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		// Accepts only this exact node type; null or any other node falls through to the
		// ArgumentException.
		if (asyncValueFunctionProxy_00AE != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy_00AE;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument links added to the base inputs, in the order of the switch in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}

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
		default:
			// Indices beyond Arg7 drop by 8 and return null, so 11 leaves 3 for a further lookup.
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

		// Skipping the single Result output lowers an index of 4 to 3 before null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// 0 to 4 are inherited members, 5 to 12 Arg0 to Arg7 and 13 Result; other indices throw
		// ArgumentOutOfRangeException.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an unbound proxy; TypedNodeInstance stays null until a node is instantiated or
	// associated.
	public static AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
