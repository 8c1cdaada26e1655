/*
 * Wraps a runtime async function proxy node with three arguments, an object T0 followed by
 * unmanaged T1 and T2, and an object result. TypedNodeInstance carries the bound runtime node.
 * Instantiate fills it only when it is empty, AssociateInstanceInternal replaces it with a
 * matching node, and ClearInstance empties it. Every index lookup lets the base class go first,
 * then numbers Arg0 to Arg2 and Result after it.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged
{
	/// <summary>
	/// With global:: the name points at the runtime node. Otherwise the enclosing
	/// FrooxEngine.FrooxEngine namespace would resolve it to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Arg0 reads an object output because T0 is unconstrained. Arg1 and Arg2 read value outputs,
	/// since their types are unmanaged.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public NodeObjectOutput<TResult> Result;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node can be created per wrapper until ClearInstance clears it.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Unlike Instantiate, this overwrites any node already bound. Null or a wrong type throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base range, 0 to 2 select the arguments in declaration order.
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		default:
			// Three inputs are removed from the index on a miss: 4 becomes 1.
			index -= 3;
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
		// Lowering by one on a miss accounts for Result, the only output added here.
		return null;
	}

    public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Result follows the three arguments at index 8. Numbers past 8 or below 0 throw.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Result,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0001<T0, T1, T2, TResult>();
	}
}
