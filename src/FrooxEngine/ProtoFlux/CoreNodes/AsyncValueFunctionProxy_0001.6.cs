/*
 * Exposes an asynchronous function taking two arguments, with delegate type Func<T0, T1,
 * Task<TResult>>, as a data-model node proxy for the runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Two argument references and one result output follow the base
 * proxy's inputs and outputs. The lookup methods ask the base first and then resolve the leftover
 * index here. Instantiate or AssociateInstanceInternal sets the runtime node, and ClearInstance
 * resets it so that Instantiate can create a new one.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncValueFunctionProxy_0001<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>> where T1 : unmanaged where TResult : unmanaged
{
	// Arg0 uses an object output because T0 is unconstrained, while Arg1 and Result need unmanaged
	// types for their value outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public NodeValueOutput<TResult> Result;

	// The global:: prefix keeps FrooxEngine from resolving to FrooxEngine.FrooxEngine inside this
	// namespace, which would name this proxy rather than the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node already exists; after ClearInstance, a later call creates a fresh node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult>());
		// If the created node does not convert to N, the result is null, but TypedNodeInstance has
		// already been set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the runtime node with the same three type arguments is accepted; any other node
		// throws and leaves the held instance as it is.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base has consumed its inputs, a leftover of 0 or 1 selects Arg0 or Arg1. A
	// leftover of 4 misses and is handed back as 2, which shows that this level held two inputs.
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
		default:
			index -= 2;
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 return the inherited members, 5 and 6 return the arguments and 7 returns
	// Result; any other index throws.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy_0001<T0, T1, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, TResult>();
	}
}
