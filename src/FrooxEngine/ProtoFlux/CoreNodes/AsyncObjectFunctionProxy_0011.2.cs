/*
 * Wraps an asynchronous eight-argument delegate that returns Task<TResult> as a node whose inputs
 * and output can be wired and synchronized. InitializeSyncMembers creates the inputs and the
 * output. GetInputInternal, GetOutputInternal and GetSyncMember then expose them by slot, and
 * NodeInputCount and NodeOutputCount count them. Instantiate creates the runtime node, or
 * AssociateInstanceInternal adopts one; TypedNodeInstance holds it until ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments whose type parameter is unmanaged (T1–T3, T5–T7) link to value outputs, and T0 and T4
/// link to object outputs. The result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Each Arg field refers to another node's output that supplies that argument, and its position
	// fixes its input slot.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Hides the base property with the exact runtime node type. It is null until Instantiate or
	// AssociateInstanceInternal sets it.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one instance may exist at a time, so call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		// If N is not compatible, the as cast yields null, but TypedNodeInstance is still set.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node with other type arguments is rejected rather than stored.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the cases in GetInputInternal. Adding an argument means changing this, that
	// switch, InitializeSyncMembers and GetSyncMember together.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come first, and only after the base returns null is index read as
		// relative to these arguments.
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
		// Past Arg7 the index drops by eight for any further layer, so a leftover 10 becomes 2 and
		// null is returned.
		default:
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
		// Result is the single added output at relative slot 0, and later slots shift down by one.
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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Slots 0–4 are inherited members, 5–12 are Arg0–Arg7, 13 is Result, and any other index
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

	public static AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
