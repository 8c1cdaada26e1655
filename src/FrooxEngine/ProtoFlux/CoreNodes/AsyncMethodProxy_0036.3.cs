/*
 * Links a data-model component to a runtime AsyncMethodProxy_0036 node that takes eight arguments,
 * matching a Func<T0..T7, Task> delegate. Instantiate either creates that node or
 * AssociateInstanceInternal adopts an existing one, and the result is stored in TypedNodeInstance,
 * which NodeInstance exposes. ClearInstance drops it so another can be made. Each argument is a
 * SyncRef to a node output: a value output for the unmanaged T0, T3, T6 and T7, and an object
 * output for the others. GetInputInternal and GetSyncMember hand these references out by index
 * after the base members, so field order, the input count and both index maps must change
 * together.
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
public class AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg7 follow the delegate's parameter order, so ArgN feeds parameter TN.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// This is the runtime node class under the global FrooxEngine.ProtoFlux.CoreNodes namespace,
	/// not this component's own type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate twice without ClearInstance in between throws, so one component
		// never owns two runtime nodes.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The cast uses as, so if N cannot hold the node the caller gets null, yet
		// TypedNodeInstance is still set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a node of exactly this type with the same type arguments is accepted; any other
		// node, or null, throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> instance)
			TypedNodeInstance = instance;
		else
			throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The base gets the index first; only when it returns null is the remaining index read as a
	/// position among Arg0 to Arg7.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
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
			case 7:
				return Arg7;
			default:
				// When the index is past this class's slots, eight is subtracted so a caller can
				// carry on; for example 10 at this point returns null and leaves 2.
				index -= 8;
				return null;
		}
	}

	public override string NodeName => $"Async Method Proxy";

	public AsyncMethodProxy_0036() {
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then one new SyncRef per argument, before any index
		// lookup can hand them out.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Indices 0 to 4 give persistent, updateOrder, EnabledField, Next and Method, and 5 to 12 give
	/// Arg0 to Arg7. For example, 8 gives Arg3, while 13 or a negative index throws.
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
		(12) => Arg7,
		_ => throw new ArgumentOutOfRangeException()
	}

	;

	/// <summary>
	/// A static factory that returns a new component built with the empty constructor.
	/// </summary>
	public static AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>
		();
	}
}
