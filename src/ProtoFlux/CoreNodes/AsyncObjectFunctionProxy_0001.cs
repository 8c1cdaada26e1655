/*
 * Wraps a runtime async function proxy node with one object argument and an object result. Unlike
 * the multi-argument variants, it carries no GenericTypes attribute. TypedNodeInstance is filled
 * once by Instantiate or bound by AssociateInstanceInternal, and cleared by ClearInstance. Input
 * and output lookups defer to the base class before mapping the next slot to Arg0 or Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, TResult> : DataModelAsyncMethodProxy<Func<T0, Task<TResult>>>
{
	/// <summary>
	/// global:: makes this name resolve to the runtime node rather than to this class in
	/// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// T0 is unconstrained, so the argument comes from an object output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public NodeObjectOutput<TResult> Result;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A node already bound blocks a new one until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null or any other node type throws rather than leaving the slot unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// One argument needs no switch: 0 is Arg0, and any other index is lowered by one, so 2
		// becomes 1.
		if (index == 0)
		{
			return Arg0;
		}
		index--;
		return null;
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
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 and Result take 5 and 6 after the five base members. Other indices throw.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Result,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static AsyncObjectFunctionProxy_0001<T0, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0001<T0, TResult>();
	}
}
