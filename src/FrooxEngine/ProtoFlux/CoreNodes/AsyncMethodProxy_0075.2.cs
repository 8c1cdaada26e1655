/*
 * Pairs a data-model component with the runtime node class of the same name, for a Func of eight
 * parameters that returns a Task. Instantiate creates the runtime node and stores it in
 * TypedNodeInstance, or AssociateInstanceInternal binds one built elsewhere. ClearInstance empties
 * TypedNodeInstance so a node can be attached again. Input and sync-member lookups let the base
 * class answer first, then map the remaining indices onto Arg0 through Arg7 in declaration order.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GenericValue1)]
public class AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged
{
	// Each argument whose type parameter is constrained to unmanaged (T1, T3, T7) refers to a
	// value output, and every other argument refers to an object output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one node may be created per component, so a second call throws until ClearInstance
		// resets the reference.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The as cast yields null when N is not compatible with the node type, but the new
		// instance is already stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces any stored instance without checking. A node of
		// another type throws before the assignment, so the current instance stays in place.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first. Only when it returns null does the switch
		// read index as counting from Arg0.
		var val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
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
		}
		// Past the eight arguments, index is reduced by 8 so the caller sees how far beyond this
		// class it lies. For example, relative index 10 leaves 2 and returns null.
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 12 map to Arg0 through Arg7, so index 8 returns
		// Arg3. Any other index throws.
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
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	// Builds the data-model component itself, not the runtime node that Instantiate creates.
	public static AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
