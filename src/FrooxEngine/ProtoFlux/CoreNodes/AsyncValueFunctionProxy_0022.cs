/*
 * Presents a runtime node that awaits a six-argument function returning Task<TResult> as a
 * synchronized data-model component. A single runtime node is tracked. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance forgets it so it can be
 * replaced. Inputs and outputs are resolved by index, letting the base class answer first before
 * the six argument references and the Result output are consulted.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Here T1 and T5 are unconstrained and link to object outputs. T0, T2 to T4 and the result are
/// unmanaged and link to value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance in between throws, since only one runtime node
		// is kept.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>());
		// The new node is stored before the cast, so a failed conversion to N returns null but
		// still counts as instantiated.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Anything but the matching generic node type, null included, ends in ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs are added on top of the base inputs, matching the six cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public NodeValueOutput<TResult> Result;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. A null result means the index now counts from
		// Arg0.
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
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
		default:
			// Beyond Arg5, the index is reduced by six for any deeper lookup; for example, 7
			// becomes 1.
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		// The one output added here is Result, at index 0 after the base outputs.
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
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Slots 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5, and 11 is Result; all other indices
	// throw.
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
		11 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
