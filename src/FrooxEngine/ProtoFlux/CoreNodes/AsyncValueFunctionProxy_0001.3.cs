/*
 * Exposes an asynchronous function taking four arguments, with delegate type Func<T0, T1, T2, T3,
 * Task<TResult>>, as a data-model node proxy for the runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Its four argument references and one result output come after
 * whatever the base proxy exposes. Input and output lookups ask the base first, then resolve the
 * remaining index against these members or reduce it by the number held here. The runtime node
 * comes from Instantiate or AssociateInstanceInternal, and ClearInstance releases it so
 * Instantiate can run again.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	// This is an object-output reference, so T0 may be any type, while Arg1 to Arg3 and Result are
	// value-typed and so need unmanaged types.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public NodeValueOutput<TResult> Result;

	// Inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unprefixed FrooxEngine would bind to
	// the nested namespace and name this proxy, so global:: is needed to reach the runtime node
	// type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already held, so each proxy creates its node at most once
	// between calls to ClearInstance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>());
		// The node is assigned to TypedNodeInstance first, so an N that the node does not convert
		// to yields null without undoing that assignment.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, including a different arity, raises ArgumentException and
		// leaves TypedNodeInstance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base has consumed its share, leftover indices 0 to 3 map to Arg0 to Arg3. A
	// leftover of 6 returns null with the index reduced to 2, which tells the caller that this
	// level held four inputs.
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
		default:
			index -= 4;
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
		// On a miss the single output held here is subtracted, so a leftover of 3 comes back as 2.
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
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 return the inherited members and 5 to 9 return Arg0 to Arg3 and then Result.
	// Anything outside 0 to 9 throws, so a new member needs its own case at a fixed position.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>();
	}
}
