/*
 * Exposes an asynchronous eight-argument function returning Task<TResult> as a synced data-model
 * node, tied to the runtime node of the same generic type in
 * global::FrooxEngine.ProtoFlux.CoreNodes. Inputs constrained to unmanaged (T0, T2, T4, T6, T7)
 * are wired from value outputs, and the others from object outputs. Instantiate or
 * AssociateInstanceInternal sets the held instance, and ClearInstance drops it. Each index lookup
 * lists the base class's members before this class's members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance, so at
	/// most one runtime node is bound at a time.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Each ArgN references the output that feeds that function argument.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// ClearInstance must run before a second Instantiate, or this throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_2A = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_2A;
		// If N is not compatible with the new node, `as` gives null, but TypedNodeInstance stays
		// set.
		return asyncObjectFunctionProxy_2A as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact generic construction is accepted, and anything else, null included,
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)!.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first through the shared index. A null result means the
		// index now counts from this class's first argument.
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
		// Subtracting 8 lets a further override continue the chain. For example, a local index of
		// 9 leaves 1 and returns null.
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
		if (index == 0)
		{
			return Result;
		}
		// There is one output here, so a local index of 2 comes back as 1.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_002A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, and the arguments follow in the order GetSyncMember
		// numbers them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
		// Any other index throws ArgumentOutOfRangeException.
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
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Hides the base factory with one that builds this exact construction.
	/// </summary>
	public new static AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
