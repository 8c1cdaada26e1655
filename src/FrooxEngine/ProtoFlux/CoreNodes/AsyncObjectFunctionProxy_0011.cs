/*
 * Wraps an asynchronous seven-argument delegate that returns Task<TResult> as a node with
 * wireable, synchronized inputs and one output. InitializeSyncMembers creates the members. The
 * slot lookups expose them in a fixed order that the count properties must match.
 * TypedNodeInstance holds the runtime node from Instantiate or AssociateInstanceInternal until
 * ClearInstance resets it.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1–T3, T5 and T6 are unmanaged and link to value outputs, while T0 and T4 link to object
/// outputs. The result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Each Arg field points at the output that feeds that argument, and its order here sets its
	// input slot.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// The runtime node is kept with its exact type. It stays null until created or associated.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws instead of replacing the node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		// An incompatible N makes the as cast return null even though the node was stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Only this exact generic node type is accepted.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven must equal the argument cases in GetInputInternal, and InitializeSyncMembers and
	// GetSyncMember change with it.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs take the lowest slots, and a null from the base means index now counts
		// from Arg0.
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
		// Beyond Arg6 the index is reduced by seven for a further layer, so 9 becomes 2 and null
		// is returned.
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
		// Result sits at relative slot 0, and higher slots are passed on one lower.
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
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Slots 0–4 are inherited members, 5–11 are Arg0–Arg6, 12 is Result, and anything else throws
	// ArgumentOutOfRangeException.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Only constructs a new proxy with the same type arguments.
	public static AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
