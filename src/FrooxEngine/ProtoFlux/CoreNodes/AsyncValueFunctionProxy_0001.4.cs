/*
 * Exposes an asynchronous function taking five arguments, with delegate type Func<T0, T1, T2, T3,
 * T4, Task<TResult>>, as a data-model node proxy that wraps the runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Its five argument references and one result output are counted
 * after the base proxy's inputs and outputs. The index lookups chain through the base first, so
 * positions here are relative to what the base leaves over. The runtime node is created by
 * Instantiate or attached through AssociateInstanceInternal, and ClearInstance drops it so it can
 * be created again.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Only this first argument uses an object output, which matches T0 being the one type
	// parameter without the unmanaged constraint.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	// The global:: prefix avoids binding FrooxEngine to the enclosing FrooxEngine.FrooxEngine
	// namespace, where the same path would name this proxy class and not the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Rejects a second creation with InvalidOperationException while a node is held; ClearInstance
	// is the only member here that resets it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>());
		// If N does not match the created node, the result is null, but TypedNodeInstance already
		// refers to the new node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test needs the runtime node with exactly these six type arguments; anything
		// else throws, and the proxy keeps its previous instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// With the base queried first, a leftover index from 0 to 4 selects Arg0 to Arg4. For example,
	// a leftover of 7 misses, and the index returns to the caller as 2 after the five inputs held
	// here are subtracted.
	protected override ISyncRef GetInputInternal(ref int index)
	{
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
		default:
			index -= 5;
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
		// Subtracting one on a miss matches NodeOutputCount, which adds exactly one output to the
		// base count.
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
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Slots 0 to 4 hold the inherited members and slots 5 to 10 hold Arg0 to Arg4 followed by
	// Result, in declaration order. Any other index throws, so the cases must change whenever a
	// member is added or reordered.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
	}
}
