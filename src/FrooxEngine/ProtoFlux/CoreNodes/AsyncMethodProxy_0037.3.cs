/*
 * Links a data-model component to a runtime AsyncMethodProxy_0037 node that has eight arguments,
 * matching a Func<T0..T7, Task> delegate. The eight-parameter generic makes it a distinct type
 * from the seven- and six-argument forms. Instantiate creates the runtime node, or
 * AssociateInstanceInternal takes an existing one. Either way it is stored in TypedNodeInstance,
 * and ClearInstance releases it. The unmanaged T3, T6 and T7 are wired as value outputs and the
 * rest as object outputs. Input and member lookups place Arg0 to Arg7 after the base members.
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
public class AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Arg fields mirror the delegate parameters in order, with ArgN supplying TN.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A node that is already set blocks a second Instantiate; call ClearInstance first to
		// replace it.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// If N is not a type the node converts to, the as cast returns null, but TypedNodeInstance
		// keeps the new node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match needs this exact node type and type arguments, so null or any other
		// node throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> instance)
			TypedNodeInstance = instance;
		else
			throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs are added beyond the base count, matching Arg0 to Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are checked first; if none matches, the leftover index selects an argument
		// below.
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
				// Past Arg7, eight is subtracted and null is returned; for example an index of 11
				// here leaves 3.
				index -= 8;
				return null;
		}
	}

	public override string NodeName => $"Async Method Proxy";

	public AsyncMethodProxy_0037() {
	}

	protected override void InitializeSyncMembers()
	{
		// After base members, every argument slot is given its own new SyncRef.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Base members take 0 to 4 and Arg0 to Arg7 take 5 to 12. For example, 12 gives Arg7, and 13
	/// throws ArgumentOutOfRangeException.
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
	/// A static factory that returns a fresh component built by the empty constructor.
	/// </summary>
	public static AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>
		();
	}
}
