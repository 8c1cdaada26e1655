/*
 * Wraps a runtime async function node with seven arguments and an object result so it can be
 * stored and synced as a component. The runtime node is created by Instantiate or adopted through
 * AssociateInstanceInternal and held in TypedNodeInstance, and ClearInstance releases it. Input,
 * output and sync-member indices first run through the base class, and the remaining positions map
 * onto Arg0 to Arg6 and Result in declaration order.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS0169

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T4 : unmanaged
	where T6 : unmanaged
{
	// T4 and T6 are constrained to unmanaged and link to value outputs, while the other arguments
	// link to object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This guard keeps one component from replacing a node it already owns; ClearInstance must
		// run first.
		if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult>();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact generic instantiation is accepted; anything else throws
			// ArgumentException naming the expected type.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult>));
			}
		}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs match the seven switch cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A null from the base means the index lies past the base inputs, and index has already
		// been reduced by them.
		if (base.GetInputInternal(ref index) is { } baseValue) return baseValue;
		switch(index)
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
			default:
				// A miss subtracts seven so the caller keeps its running offset; for example 10
				// leaves 3.
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseValue) return baseValue;
		if (index == 0)
		{
			return Result;
		}
		// Past Result, index is lowered by one so any further lookup starts at the next position.
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new ();
		Arg1 = new ();
		Arg2 = new ();
		Arg3 = new ();
		Arg4 = new ();
		Arg5 = new ();
		Arg6 = new ();
		Result = new ();
	}
	// Base members take 0 to 4, the arguments take 5 to 11 and Result takes 12; other values throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult> __New() => new AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,TResult>();
}
