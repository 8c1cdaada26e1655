/*
 * Links a data-model component to a runtime AsyncMethodProxy_0037 node taking six arguments,
 * matching a Func<T0..T5, Task> delegate. TypedNodeInstance holds that node once Instantiate
 * creates it or AssociateInstanceInternal adopts it, and ClearInstance empties it. Only T3 is
 * constrained to unmanaged, so Arg3 is the one value-output reference and the other five are
 * object outputs. GetInputInternal and GetSyncMember place the arguments after the base members in
 * declaration order.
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
public class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
	where T3 : unmanaged
{
	/// <summary>
	/// Fields are declared in delegate-parameter order, so ArgN carries TN.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate refuses to run while a node is held; ClearInstance must come first.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		// With as, an incompatible N gives null even though TypedNodeInstance is now set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Anything other than this exact six-argument node type, null included, throws
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> instance)
			TypedNodeInstance = instance;
		else
			throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs are added after the base's, one per Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base checks the index first; a null result leaves an index counted from Arg0.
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
			default:
				// An index past Arg5 drops by six and returns null; for example 7 here becomes 1.
				index -= 6;
				return null;
		}
	}

	public override string NodeName => $"Async Method Proxy";

	public AsyncMethodProxy_0037() {
	}

	protected override void InitializeSyncMembers()
	{
		// Base members first, then a new SyncRef for each of the six arguments.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Index 0 to 4 returns base members and 5 to 10 returns Arg0 to Arg5. For example, 5 gives
	/// Arg0, and 11 or more throws.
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
		_ => throw new ArgumentOutOfRangeException()
	}

	;

	/// <summary>
	/// A static factory that returns a new component via the parameterless constructor.
	/// </summary>
	public static AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>
		();
	}
}
