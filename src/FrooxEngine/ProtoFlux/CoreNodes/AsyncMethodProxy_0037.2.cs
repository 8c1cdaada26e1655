/*
 * Links a data-model component to a runtime AsyncMethodProxy_0037 node with seven arguments,
 * matching a Func<T0..T6, Task> delegate. The runtime node is either created by Instantiate or
 * adopted by AssociateInstanceInternal. It is kept in TypedNodeInstance until ClearInstance.
 * Arguments are SyncRefs to node outputs: value outputs for the unmanaged T3 and T6, and object
 * outputs for the other five. GetInputInternal and GetSyncMember index these after the base
 * members, so field order and both maps must stay in step.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Invocation)]
public class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T3 : unmanaged
	where T6 : unmanaged
{
	/// <summary>
	/// The fields follow the delegate's parameter order; Arg3 and Arg6 are the value slots because
	/// T3 and T6 are constrained to unmanaged.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance resets TypedNodeInstance.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// Because of the as cast, an N that cannot hold the node returns null while the instance
		// is still recorded.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact generic node type is accepted; a mismatched node or null raises
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> instance)
			TypedNodeInstance = instance;
		else
			throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs are counted on top of the base inputs, one per Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first, and a null result means the index now refers to
		// Arg0 to Arg6.
		var baseRes = base.GetInputInternal(ref index);
		if (baseRes != null)
			return baseRes;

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
				// An index beyond Arg6 has seven taken off and yields null; for example 9 here
				// returns null with index left at 2.
				index -= 7;
				return null;
		}
	}

	public override string NodeName => $"Async Method Proxy";

	public AsyncMethodProxy_0037() {
	}

	protected override void InitializeSyncMembers()
	{
		// The base initializes first, and then each argument gets a fresh, empty SyncRef.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Positions 0 to 4 are the base members and 5 to 11 are Arg0 to Arg6. For example, 9 returns
	/// Arg4, and anything from 12 up, or below 0, throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		(0) => persistent,
		(1) => updateOrder,
		(2) => EnabledField,
		(3) => Next,
		(4) => Method,
		(5) => Arg0,
		(6) => Arg1,
		(7) => Arg2,
		(8) => Arg3,
		(9) => Arg4,
		(10) => Arg5,
		(11) => Arg6,
		_ => throw new ArgumentOutOfRangeException()
	}

	;

	/// <summary>
	/// A static factory that creates a new component through the parameterless constructor.
	/// </summary>
	public static AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>
		();
	}
}
