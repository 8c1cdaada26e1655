/*
 * Wraps an asynchronous six-argument delegate that returns Task<TResult> as a node whose argument
 * inputs and result output can be wired and synchronized. InitializeSyncMembers builds the
 * members. The slot lookups expose them in an order that the count properties must agree with.
 * TypedNodeInstance holds the runtime node from Instantiate or AssociateInstanceInternal until
 * ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2, T3 and T5 are unmanaged and link to value outputs, while T1 and T4 link to object
/// outputs. The result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	// Each Arg field refers to the output supplying that argument, and its order fixes its slot.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>);

	// This is null until a node is instantiated or associated.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per proxy is allowed until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = typedNodeInstance;
		// If N does not fit, the result is null while the node stays stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node with other type arguments is refused.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Keep this at six, matching GetInputInternal, InitializeSyncMembers and GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first, and after a null from the base, index counts from Arg0.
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
		// Beyond Arg5 the index drops by six for a further layer, so 8 becomes 2 and null is
		// returned.
		default:
			index -= 6;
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
		// Result is relative slot 0, and other slots shift down by one.
		if (index == 0)
		{
			return Result;
		}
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
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Slots 0–4 are inherited members, 5–10 are Arg0–Arg5, 11 is Result, and other indices throw.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Only constructs a new proxy with the same type arguments.
	public static AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
